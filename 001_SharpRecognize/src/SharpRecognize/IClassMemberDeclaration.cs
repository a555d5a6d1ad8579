namespace SharpRecognize
{
	/// <summary>
	/// A member that can be declared in a class body.
	/// </summary>
	public interface IClassMemberDeclaration : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
