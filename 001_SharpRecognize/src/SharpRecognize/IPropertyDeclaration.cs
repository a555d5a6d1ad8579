//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a property declaration.
/// </summary>
public interface IPropertyDeclaration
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
	/// Gets or sets the type.
	/// </summary>
	IType Type { get; set; }

	/// <summary>
	/// Gets or sets the name.
	/// </summary>
	IMemberName Name { get; set; }

	/// <summary>
	/// Gets the left brace token.
	/// </summary>
	IToken LeftBraceToken { get; }

	/// <summary>
	/// Gets or sets the accessors declaration.
	/// </summary>
	IAccessorDeclarations Accessors { get; set; }

	/// <summary>
	/// Gets the right brace token.
	/// </summary>
	IToken RightBraceToken { get; }

	/// <summary>
	/// Gets or sets the modifiers.
	/// </summary>
	Modifiers Modifiers { get; set; }
}

//--------------------------------------------------------------------------

}
