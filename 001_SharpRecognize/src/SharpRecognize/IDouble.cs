/*
 * The double floating-point simple type as a node, holding only its keyword token.
 */
namespace SharpRecognize
{
	public interface IDouble : ICodeModelNode, ICodeModelNodeOwner, IFloatingPointType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
		IToken DoubleToken { get; }
	}
}
