namespace SharpRecognize
{
	/// <summary>
	/// The initializer part of a for statement.
	/// </summary>
	public interface IForInitializer : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
