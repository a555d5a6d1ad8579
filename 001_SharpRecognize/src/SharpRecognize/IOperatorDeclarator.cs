namespace SharpRecognize
{
	/// <summary>
	/// The signature of an operator declaration.
	/// </summary>
	public interface IOperatorDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
