namespace SharpRecognize
{
	/// <summary>
	/// The body of a lambda: an expression or a block.
	/// </summary>
	public interface IAnonymousFunctionBody : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
