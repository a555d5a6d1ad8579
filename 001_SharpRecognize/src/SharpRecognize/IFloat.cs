/*
 * The float floating-point simple type, holding only its keyword token.
 */
namespace SharpRecognize
{
	public interface IFloat : ICodeModelNode, ICodeModelNodeOwner, IFloatingPointType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
		IToken FloatToken { get; }
	}
}
