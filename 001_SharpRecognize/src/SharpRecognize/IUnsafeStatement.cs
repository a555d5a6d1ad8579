namespace SharpRecognize
{
	/// <summary>
	/// An unsafe block.
	/// </summary>
	public interface IUnsafeStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
		IToken UnsafeToken { get; }
		IBlock Block { get; set; }
	}
}
