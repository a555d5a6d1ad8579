/*
 * An enum type declaration: attributes, modifiers, the keyword, a name, an enum base node, a
 * braced body and a semicolon token. It can be declared in a namespace or inside a class or
 * struct.
 */
namespace SharpRecognize
{
	public interface IEnumDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, INamespaceMemberDeclaration, IStructMemberDeclaration, ITokenOwner, ITypeDeclaration
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IToken EnumToken { get; }
		IToken IdentifierToken { get; }
		IEnumBase Base { get; set; }
		IEnumBody Body { get; set; }
		IToken SemicolonToken { get; }
		new Modifiers Modifiers { get; set; }
		new string Identifier { get; set; }
	}
}
