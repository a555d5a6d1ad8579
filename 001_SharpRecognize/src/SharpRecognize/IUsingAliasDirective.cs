namespace SharpRecognize
{
	/// <summary>
	/// A using directive that defines an alias.
	/// </summary>
	public interface IUsingAliasDirective : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IUsingDirective
	{
		IToken UsingToken { get; }
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		INamespaceOrTypeName Name { get; set; }
		IToken SemicolonToken { get; }
		string Identifier { get; set; }
	}
}
