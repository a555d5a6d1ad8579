namespace SharpRecognize
{
	/// <summary>
	/// The initializer of a local variable.
	/// </summary>
	public interface ILocalVariableInitializer : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
