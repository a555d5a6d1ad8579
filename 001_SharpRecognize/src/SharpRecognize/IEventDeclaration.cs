namespace SharpRecognize
{
	/// <summary>
	/// An event declaration in a class or struct.
	/// </summary>
	public interface IEventDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IStructMemberDeclaration, ITokenOwner
	{
	}
}
