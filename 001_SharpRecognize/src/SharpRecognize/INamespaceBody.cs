namespace SharpRecognize
{
	/// <summary>
	/// The body of a namespace declaration between braces.
	/// </summary>
	public interface INamespaceBody : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken LeftBraceToken { get; }
		ICodeModelNodes<IExternAliasDirective> ExternAliasDirectives { get; set; }
		ICodeModelNodes<IUsingDirective> UsingDirectives { get; set; }
		ICodeModelNodes<INamespaceMemberDeclaration> NamespaceMemberDeclarations { get; set; }
		IToken RightBraceToken { get; }
	}
}
