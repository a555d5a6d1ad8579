/*
 * A constructor member: attributes, modifiers, a declarator and a statement-list body. Attributes,
 * ModifierTokens and Modifiers hide inherited members of the same name.
 */
namespace SharpRecognize
{
	public interface IConstructorDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IConstructorDeclarator Declarator { get; set; }
		IStatementListBody Body { get; set; }
		new Modifiers Modifiers { get; set; }
	}
}
