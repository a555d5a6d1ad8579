/*
 * Models an interface property: a type and a name followed by accessors, with no body or
 * initializer.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A property declared in an interface.
	/// </summary>
	public interface IInterfacePropertyDeclaration : ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IInterfaceMemberDeclaration, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		IToken NewToken { get; }
		IType Type { get; set; }
		IToken IdentifierToken { get; }
		IToken LeftBraceToken { get; }
		/// <summary>
		/// The accessors sit between LeftBraceToken and RightBraceToken, and no semicolon follows
		/// the closing brace.
		/// </summary>
		IInterfaceAccessors Accessors { get; set; }
		IToken RightBraceToken { get; }
		string Identifier { get; set; }
		Modifiers Modifiers { get; set; }
	}
}
