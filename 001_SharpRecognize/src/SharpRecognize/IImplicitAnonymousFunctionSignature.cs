namespace SharpRecognize
{
	/// <summary>
	/// A lambda signature whose parameters have no types.
	/// </summary>
	public interface IImplicitAnonymousFunctionSignature : IAnonymousFunctionSignature, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
