namespace SharpRecognize
{
	/// <summary>
	/// A member that can be declared in a namespace.
	/// </summary>
	public interface INamespaceMemberDeclaration : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
