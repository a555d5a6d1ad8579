namespace SharpRecognize
{
	/// <summary>
	/// An argument in an argument list.
	/// </summary>
	public interface IArgument : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
