namespace SharpRecognize
{
	/// <summary>
	/// A numeric type keyword.
	/// </summary>
	public interface INumericType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
	}
}
