/*
 * A destructor member: attributes, modifiers, a NotToken, a name, empty parentheses and a
 * statement-list body. Unlike constructors, it takes no parameter list and is not a struct member.
 */
namespace SharpRecognize
{
	public interface IDestructorDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, ITokenOwner
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IToken NotToken { get; }
		IToken IdentifierToken { get; }
		IToken LeftParenthesisToken { get; }
		IToken RightParenthesisToken { get; }
		IStatementListBody Body { get; set; }
		new Modifiers Modifiers { get; set; }
		new string Identifier { get; set; }
	}
}
