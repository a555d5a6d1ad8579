namespace SharpRecognize
{
	/// <summary>
	/// The void keyword used as a return type.
	/// </summary>
	public interface IVoidReturnType : ICodeModelNode, ICodeModelNodeOwner, IReturnType, ITokenOwner
	{
		IToken VoidToken { get; }
	}
}
