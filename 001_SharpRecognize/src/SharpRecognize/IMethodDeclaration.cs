namespace SharpRecognize
{
	/// <summary>
	/// A method declaration: header and body.
	/// </summary>
	public interface IMethodDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		IMethodHeader Header { get; set; }
		IStatementListBody Body { get; set; }
	}
}
