namespace SharpRecognize
{
	/// <summary>
	/// The type of a local variable declaration, including var.
	/// </summary>
	public interface ILocalVariableType : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
