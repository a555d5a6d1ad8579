namespace SharpRecognize
{
	/// <summary>
	/// The uint keyword used as a type.
	/// </summary>
	public interface IUint : ICodeModelNode, ICodeModelNodeOwner, IIntegralType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
		IToken UintToken { get; }
	}
}
