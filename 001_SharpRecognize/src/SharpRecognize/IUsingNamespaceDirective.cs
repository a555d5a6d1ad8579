namespace SharpRecognize
{
	/// <summary>
	/// A using directive that imports a namespace.
	/// </summary>
	public interface IUsingNamespaceDirective : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IUsingDirective
	{
		IToken UsingToken { get; }
		INamespaceOrTypeName Name { get; set; }
		IToken SemicolonToken { get; }
	}
}
