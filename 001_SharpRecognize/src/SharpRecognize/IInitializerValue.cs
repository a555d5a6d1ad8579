namespace SharpRecognize
{
	/// <summary>
	/// The value given to a member in an object initializer.
	/// </summary>
	public interface IInitializerValue : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
