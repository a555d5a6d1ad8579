//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a static constructor declaration.
/// </summary>
public interface IStaticConstructorDeclaration
	: IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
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
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets the left parenthesis token.
	/// </summary>
	IToken LeftParenthesisToken { get; }

	/// <summary>
	/// Gets the right parenthesis token.
	/// </summary>
	IToken RightParenthesisToken { get; }

	/// <summary>
	/// Gets or sets the body.
	/// </summary>
	IStatementListBody Body { get; set; }

	/// <summary>
	/// Gets or sets the modifiers.
	/// </summary>
	Modifiers Modifiers { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
