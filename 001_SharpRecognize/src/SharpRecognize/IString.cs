//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a string.
/// </summary>
public interface IString
	: IClassType, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IPrimaryConstraint, IReferenceType, IReturnType, ITokenOwner, IType, ITypeParameterConstraint
{
	/// <summary>
	/// Gets the string token.
	/// </summary>
	IToken StringToken { get; }
}

//--------------------------------------------------------------------------

}
