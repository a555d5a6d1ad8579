namespace SharpRecognize
{
	/// <summary>
	/// A statement that can stand as the body of another statement.
	/// </summary>
	public interface IEmbeddedStatement : ICodeModelNode, ICodeModelNodeOwner, IStatement, ITokenOwner
	{
	}
}
