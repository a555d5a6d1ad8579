/*
 * Models an interface method signature that ends in a semicolon instead of a body. Unlike
 * IMethodHeader, the name is a plain identifier, so it has no interface qualifier, and new is the
 * only modifier token it keeps.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A method declared in an interface; it ends with a semicolon.
	/// </summary>
	public interface IInterfaceMethodDeclaration : ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IInterfaceMemberDeclaration, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		IToken NewToken { get; }
		IReturnType Type { get; set; }
		IToken IdentifierToken { get; }
		ITypeParameterList TypeParameterList { get; set; }
		IToken LeftParenthesisToken { get; }
		IFormalParameterList ParameterList { get; set; }
		IToken RightParenthesisToken { get; }
		ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses { get; set; }
		IToken SemicolonToken { get; }
		string Identifier { get; set; }
		Modifiers Modifiers { get; set; }
	}
}
