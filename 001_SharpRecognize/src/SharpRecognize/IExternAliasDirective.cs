/*
 * An extern alias directive: two keyword tokens, an alias name and a semicolon. The name is set
 * through Identifier.
 */
namespace SharpRecognize
{
	public interface IExternAliasDirective : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken ExternToken { get; }
		IToken AliasToken { get; }
		IToken IdentifierToken { get; }
		IToken SemicolonToken { get; }
		string Identifier { get; set; }
	}
}
