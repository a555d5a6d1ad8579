namespace SharpRecognize
{
	/// <summary>
	/// Something that can own tokens: a node or a token collection.
	/// </summary>
	public interface ITokenOwner
	{
	}
}
