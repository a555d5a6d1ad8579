namespace SharpRecognize
{
	/// <summary>
	/// The float or double type.
	/// </summary>
	public interface IFloatingPointType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, INumericType, IReturnType, ISimpleType, IStructType, ITokenOwner, IType, IValueType
	{
	}
}
