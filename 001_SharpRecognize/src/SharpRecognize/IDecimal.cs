/*
 * The decimal simple type as a code-model node, holding only its keyword token.
 */
namespace SharpRecognize
{
	public interface IDecimal : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
		IToken DecimalToken { get; }
	}
}
