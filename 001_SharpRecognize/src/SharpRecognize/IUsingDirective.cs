namespace SharpRecognize
{
	/// <summary>
	/// A using alias or using namespace directive.
	/// </summary>
	public interface IUsingDirective : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
