namespace SharpRecognize
{
	/// <summary>
	/// A pointer to a type, such as int*.
	/// </summary>
	public interface IUnmanagedPointerType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IPointerType, IReturnType, ITokenOwner, IType
	{
		IType Type { get; set; }
		IToken AsteriskToken { get; }
	}
}
