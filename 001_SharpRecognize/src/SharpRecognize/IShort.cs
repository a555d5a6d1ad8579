//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a short.
/// </summary>
public interface IShort
	: ICodeModelNode, ICodeModelNodeOwner, IIntegralType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
{
	/// <summary>
	/// Gets the short token.
	/// </summary>
	IToken ShortToken { get; }
}

//--------------------------------------------------------------------------

}
