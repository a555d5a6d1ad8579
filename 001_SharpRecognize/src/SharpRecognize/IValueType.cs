namespace SharpRecognize
{
	/// <summary>
	/// A value type.
	/// </summary>
	public interface IValueType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, ITokenOwner, IType
	{
	}
}
