namespace SharpRecognize
{
	/// <summary>
	/// An unchecked block.
	/// </summary>
	public interface IUncheckedStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
		IToken UncheckedToken { get; }
		IBlock Block { get; set; }
	}
}
