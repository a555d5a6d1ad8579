namespace SharpRecognize
{
	/// <summary>
	/// A return type: a type or void.
	/// </summary>
	public interface IReturnType : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
