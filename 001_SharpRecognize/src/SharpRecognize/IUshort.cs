namespace SharpRecognize
{
	/// <summary>
	/// The ushort keyword used as a type.
	/// </summary>
	public interface IUshort : ICodeModelNode, ICodeModelNodeOwner, IIntegralType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
		IToken UshortToken { get; }
	}
}
