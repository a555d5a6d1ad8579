namespace SharpRecognize
{
	/// <summary>
	/// An integral type keyword.
	/// </summary>
	public interface IIntegralType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
	}
}
