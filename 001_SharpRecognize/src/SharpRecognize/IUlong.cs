namespace SharpRecognize
{
	/// <summary>
	/// The ulong keyword used as a type.
	/// </summary>
	public interface IUlong : ICodeModelNode, ICodeModelNodeOwner, IIntegralType, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
		IToken UlongToken { get; }
	}
}
