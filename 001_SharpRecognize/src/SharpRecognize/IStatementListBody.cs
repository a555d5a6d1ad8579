namespace SharpRecognize
{
	/// <summary>
	/// A member body: a block or a lone semicolon.
	/// </summary>
	public interface IStatementListBody : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
