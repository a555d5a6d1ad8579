namespace SharpRecognize
{
	/// <summary>
	/// A statement.
	/// </summary>
	public interface IStatement : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
