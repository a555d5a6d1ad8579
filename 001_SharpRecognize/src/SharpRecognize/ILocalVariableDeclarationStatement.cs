namespace SharpRecognize
{
	/// <summary>
	/// A local variable declaration used as a statement.
	/// </summary>
	public interface ILocalVariableDeclarationStatement : ICodeModelNode, ICodeModelNodeOwner, IStatement, ITokenOwner
	{
		ILocalVariableDeclaration Declaration { get; set; }
		IToken SemicolonToken { get; }
	}
}
