/*
 * Models an interface indexer, where this stands in place of a name, the parameters sit between
 * brackets and the accessors between braces, so there is no Identifier and no closing semicolon.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An indexer declared in an interface.
	/// </summary>
	public interface IInterfaceIndexerDeclaration : ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IInterfaceMemberDeclaration, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		IToken NewToken { get; }
		IType Type { get; set; }
		IToken ThisToken { get; }
		IToken LeftBracketToken { get; }
		IFormalParameterList ParameterList { get; set; }
		IToken RightBracketToken { get; }
		IToken LeftBraceToken { get; }
		IInterfaceAccessors Accessors { get; set; }
		IToken RightBraceToken { get; }
		Modifiers Modifiers { get; set; }
	}
}
