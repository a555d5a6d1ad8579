namespace SharpRecognize
{
	/// <summary>
	/// A statement that transfers control.
	/// </summary>
	public interface IJumpStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
	}
}
