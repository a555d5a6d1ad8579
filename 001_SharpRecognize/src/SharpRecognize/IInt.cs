/*
 * The int integral simple type, holding only its keyword token.
 */
namespace SharpRecognize
{
	public interface IInt : ICodeModelNode, ICodeModelNodeOwner, IIntegralType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
		IToken IntToken { get; }
	}
}
