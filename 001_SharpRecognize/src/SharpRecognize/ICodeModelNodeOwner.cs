namespace SharpRecognize
{
	/// <summary>
	/// Something that can own code model nodes: a node or a node collection.
	/// </summary>
	public interface ICodeModelNodeOwner
	{
	}
}
