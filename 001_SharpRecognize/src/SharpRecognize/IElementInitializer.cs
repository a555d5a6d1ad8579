namespace SharpRecognize
{
	/// <summary>
	/// An element of a collection initializer.
	/// </summary>
	public interface IElementInitializer : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
