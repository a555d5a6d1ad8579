namespace SharpRecognize
{
	/// <summary>
	/// A member that can be declared in a struct body.
	/// </summary>
	public interface IStructMemberDeclaration : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
