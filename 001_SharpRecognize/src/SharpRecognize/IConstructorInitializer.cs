namespace SharpRecognize
{
	/// <summary>
	/// The base(...) or this(...) initializer of a constructor.
	/// </summary>
	public interface IConstructorInitializer : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
