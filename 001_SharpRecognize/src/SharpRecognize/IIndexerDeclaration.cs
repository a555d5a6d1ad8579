/*
 * An indexer member: attributes, modifiers, a declarator that holds the type, interface qualifier
 * and bracketed parameters, and then a braced set of accessor declarations.
 */
namespace SharpRecognize
{
	public interface IIndexerDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IIndexerDeclarator Declarator { get; set; }
		IToken LeftBraceToken { get; }
		IAccessorDeclarations Accessors { get; set; }
		IToken RightBraceToken { get; }
		new Modifiers Modifiers { get; set; }
	}
}
