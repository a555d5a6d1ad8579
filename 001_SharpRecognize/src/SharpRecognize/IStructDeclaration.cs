//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a struct declaration.
/// </summary>
public interface IStructDeclaration
	: IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, INamespaceMemberDeclaration, IStructMemberDeclaration, ITokenOwner, ITypeDeclaration
{
	/// <summary>
	/// Gets or sets the attributes.
	/// </summary>
	ICodeModelNodes<IAttributeSection> Attributes { get; set; }

	/// <summary>
	/// Gets the modifier tokens.
	/// </summary>
	ITokens ModifierTokens { get; }

	/// <summary>
	/// Gets the partial token.
	/// </summary>
	IToken PartialToken { get; }

	/// <summary>
	/// Gets the struct token.
	/// </summary>
	IToken StructToken { get; }

	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the type parameter list.
	/// </summary>
	ITypeParameterList TypeParameterList { get; set; }

	/// <summary>
	/// Gets or sets the interfaces.
	/// </summary>
	IStructInterfaces Interfaces { get; set; }

	/// <summary>
	/// Gets or sets the constraints clauses.
	/// </summary>
	ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses { get; set; }

	/// <summary>
	/// Gets or sets the body.
	/// </summary>
	IStructBody Body { get; set; }

	/// <summary>
	/// Gets the semicolon token.
	/// </summary>
	IToken SemicolonToken { get; }

	/// <summary>
	/// Gets or sets the modifiers.
	/// </summary>
	Modifiers Modifiers { get; set; }

	/// <summary>
	/// Gets or sets the partial.
	/// </summary>
	bool Partial { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
