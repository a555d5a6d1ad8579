namespace SharpRecognize
{
	/// <summary>
	/// The long keyword used as a type.
	/// </summary>
	public interface ILong : ICodeModelNode, ICodeModelNodeOwner, IIntegralType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
		IToken LongToken { get; }
	}
}
