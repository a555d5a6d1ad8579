namespace SharpRecognize
{
	/// <summary>
	/// An object or collection initializer.
	/// </summary>
	public interface IObjectOrCollectionInitializer : ICodeModelNode, ICodeModelNodeOwner, IInitializerValue, ITokenOwner
	{
	}
}
