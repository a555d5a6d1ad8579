namespace SharpRecognize
{
	/// <summary>
	/// A while, do, for or foreach statement.
	/// </summary>
	public interface IIterationStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
	}
}
