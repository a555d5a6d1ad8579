//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a simple unbound type name.
/// </summary>
public interface ISimpleUnboundTypeName
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IUnboundTypeName
{
	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the generic dimension specifier.
	/// </summary>
	IGenericDimensionSpecifier GenericDimensionSpecifier { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
