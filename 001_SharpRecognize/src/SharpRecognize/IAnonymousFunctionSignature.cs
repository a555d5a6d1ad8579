namespace SharpRecognize
{
	/// <summary>
	/// The parameter part of a lambda expression.
	/// </summary>
	public interface IAnonymousFunctionSignature : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
