namespace SharpRecognize
{
	/// <summary>
	/// A type.
	/// </summary>
	public interface IType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, ITokenOwner
	{
	}
}
