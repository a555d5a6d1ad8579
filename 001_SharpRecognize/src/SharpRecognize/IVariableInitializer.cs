namespace SharpRecognize
{
	/// <summary>
	/// The initializer of a field or array element.
	/// </summary>
	public interface IVariableInitializer : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
