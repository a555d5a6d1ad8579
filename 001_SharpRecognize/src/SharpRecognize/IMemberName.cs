namespace SharpRecognize
{
	/// <summary>
	/// A member name, optionally qualified by the interface it implements explicitly.
	/// </summary>
	public interface IMemberName : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		INamespaceOrTypeName InterfaceType { get; set; }
		IToken DotToken { get; }
		IToken IdentifierToken { get; }
		string Identifier { get; set; }
	}
}
