//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a set accessor declaration.
/// </summary>
public interface ISetAccessorDeclaration
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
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
	/// Gets the set token.
	/// </summary>
	IToken SetToken { get; }

	/// <summary>
	/// Gets or sets the body.
	/// </summary>
	IStatementListBody Body { get; set; }

	/// <summary>
	/// Gets or sets the modifiers.
	/// </summary>
	Modifiers Modifiers { get; set; }
}

//--------------------------------------------------------------------------

}
