//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a qualified unbound type name 1.
/// </summary>
public interface IQualifiedUnboundTypeName1
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IUnboundTypeName
{
	/// <summary>
	/// Gets or sets the qualifier.
	/// </summary>
	INamespaceOrTypeName Qualifier { get; set; }

	/// <summary>
	/// Gets the dot token.
	/// </summary>
	IToken DotToken { get; }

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
