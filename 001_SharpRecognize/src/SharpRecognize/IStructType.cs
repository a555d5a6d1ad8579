namespace SharpRecognize
{
	/// <summary>
	/// A struct type.
	/// </summary>
	public interface IStructType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, ITokenOwner, IType, IValueType
	{
	}
}
