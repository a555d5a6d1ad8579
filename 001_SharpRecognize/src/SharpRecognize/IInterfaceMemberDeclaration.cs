namespace SharpRecognize
{
	/// <summary>
	/// A member that can be declared in an interface body.
	/// </summary>
	public interface IInterfaceMemberDeclaration : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
