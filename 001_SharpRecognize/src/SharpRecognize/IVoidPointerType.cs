/*
 * Models void* as two tokens with no inner type node, unlike IUnmanagedPointerType.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The type void*.
	/// </summary>
	public interface IVoidPointerType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IPointerType, IReturnType, ITokenOwner, IType
	{
		IToken VoidToken { get; }
		IToken AsteriskToken { get; }
	}
}
