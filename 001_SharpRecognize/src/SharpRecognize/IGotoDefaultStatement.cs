/*
 * A goto default jump made of three tokens and no child nodes.
 */
namespace SharpRecognize
{
	public interface IGotoDefaultStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IGotoStatement, IJumpStatement, IStatement, ITokenOwner
	{
		IToken GotoToken { get; }
		IToken DefaultToken { get; }
		IToken SemicolonToken { get; }
	}
}
