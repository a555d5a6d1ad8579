namespace SharpRecognize
{
	/// <summary>
	/// An if or switch statement.
	/// </summary>
	public interface ISelectionStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
	}
}
