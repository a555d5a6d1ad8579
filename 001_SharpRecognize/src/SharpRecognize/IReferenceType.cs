namespace SharpRecognize
{
	/// <summary>
	/// A reference type.
	/// </summary>
	public interface IReferenceType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, ITokenOwner, IType
	{
	}
}
