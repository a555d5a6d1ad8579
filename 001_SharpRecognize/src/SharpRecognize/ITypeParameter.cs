//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a type parameter.
/// </summary>
public interface ITypeParameter
	: ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, ISecondaryConstraint, ITokenOwner, IType
{
	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
