//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a sbyte.
/// </summary>
public interface ISbyte
	: ICodeModelNode, ICodeModelNodeOwner, IIntegralType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
{
	/// <summary>
	/// Gets the sbyte token.
	/// </summary>
	IToken SbyteToken { get; }
}

//--------------------------------------------------------------------------

}
