namespace SharpRecognize
{
	/// <summary>
	/// The member list of an interface between braces.
	/// </summary>
	public interface IInterfaceBody : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken LeftBraceToken { get; }
		ICodeModelNodes<IInterfaceMemberDeclaration> Declarations { get; set; }
		IToken RightBraceToken { get; }
	}
}
