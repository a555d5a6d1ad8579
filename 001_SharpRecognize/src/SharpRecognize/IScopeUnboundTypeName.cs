//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a scope unbound type name.
/// </summary>
public interface IScopeUnboundTypeName
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IUnboundTypeName
{
	/// <summary>
	/// Gets the qualifier token.
	/// </summary>
	IToken QualifierToken { get; }

	/// <summary>
	/// Gets the double colon token.
	/// </summary>
	IToken DoubleColonToken { get; }

	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the generic dimension specifier.
	/// </summary>
	IGenericDimensionSpecifier GenericDimensionSpecifier { get; set; }

	/// <summary>
	/// Gets or sets the qualifier.
	/// </summary>
	string Qualifier { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
