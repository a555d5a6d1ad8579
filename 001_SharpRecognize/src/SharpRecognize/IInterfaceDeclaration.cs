/*
 * Models an interface declaration as its tokens and child nodes in source order, from the
 * attributes through to the optional semicolon after the closing brace.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An interface declaration.
	/// </summary>
	public interface IInterfaceDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, INamespaceMemberDeclaration, IStructMemberDeclaration, ITokenOwner, ITypeDeclaration
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		/// <summary>
		/// The token properties are get-only; only Modifiers, Partial, Identifier and the node
		/// properties can be assigned through this interface.
		/// </summary>
		ITokens ModifierTokens { get; }
		IToken PartialToken { get; }
		IToken InterfaceToken { get; }
		IToken IdentifierToken { get; }
		ITypeParameterList TypeParameterList { get; set; }
		IInterfaceBase Base { get; set; }
		ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses { get; set; }
		IInterfaceBody Body { get; set; }
		IToken SemicolonToken { get; }
		Modifiers Modifiers { get; set; }
		bool Partial { get; set; }
		string Identifier { get; set; }
	}
}
