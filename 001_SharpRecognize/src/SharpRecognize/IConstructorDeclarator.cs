/*
 * The header of a constructor: its name, a parenthesized formal parameter list and a constructor
 * initializer node. Tokens are read-only and the nodes can be replaced.
 */
namespace SharpRecognize
{
	public interface IConstructorDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken LeftParenthesisToken { get; }
		IFormalParameterList ParameterList { get; set; }
		IToken RightParenthesisToken { get; }
		IConstructorInitializer Initializer { get; set; }
		string Identifier { get; set; }
	}
}
