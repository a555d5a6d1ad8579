/*
 * Models an event declared inside an interface: optional new, the event type and a name ending in
 * a semicolon, with no accessors.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An event declared in an interface.
	/// </summary>
	public interface IInterfaceEventDeclaration : ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IInterfaceMemberDeclaration, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		IToken NewToken { get; }
		IToken EventToken { get; }
		IType Type { get; set; }
		IToken IdentifierToken { get; }
		IToken SemicolonToken { get; }
		string Identifier { get; set; }
		Modifiers Modifiers { get; set; }
	}
}
