namespace SharpRecognize
{
	/// <summary>
	/// A namespace declaration.
	/// </summary>
	public interface INamespaceDeclaration : ICodeModelNode, ICodeModelNodeOwner, INamespaceMemberDeclaration, ITokenOwner
	{
		IToken NamespaceToken { get; }
		/// <summary>
		/// The dotted namespace name as identifier tokens separated by dots.
		/// </summary>
		ISeparatedTokens Identifier { get; }
		INamespaceBody Body { get; set; }
		IToken SemicolonToken { get; }
	}
}
