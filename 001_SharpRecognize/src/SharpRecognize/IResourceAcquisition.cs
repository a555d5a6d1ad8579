namespace SharpRecognize
{
	/// <summary>
	/// The resource part of a using statement.
	/// </summary>
	public interface IResourceAcquisition : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
