namespace SharpRecognize
{
	/// <summary>
	/// A pointer type.
	/// </summary>
	public interface IPointerType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, ITokenOwner, IType
	{
	}
}
