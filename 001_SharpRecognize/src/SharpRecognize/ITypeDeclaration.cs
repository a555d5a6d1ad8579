namespace SharpRecognize
{
	/// <summary>
	/// A class, struct, interface, enum or delegate declaration.
	/// </summary>
	public interface ITypeDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, INamespaceMemberDeclaration, IStructMemberDeclaration, ITokenOwner
	{
	}
}
