/*
 * A goto to a named label. The label token is read-only, and its text is set through Identifier.
 */
namespace SharpRecognize
{
	public interface IGotoLabelStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IGotoStatement, IJumpStatement, IStatement, ITokenOwner
	{
		IToken GotoToken { get; }
		IToken IdentifierToken { get; }
		IToken SemicolonToken { get; }
		string Identifier { get; set; }
	}
}
