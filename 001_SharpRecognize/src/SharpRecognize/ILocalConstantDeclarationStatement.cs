namespace SharpRecognize
{
	/// <summary>
	/// A local const declaration used as a statement.
	/// </summary>
	public interface ILocalConstantDeclarationStatement : ICodeModelNode, ICodeModelNodeOwner, IStatement, ITokenOwner
	{
		ILocalConstantDeclaration Declaration { get; set; }
		IToken SemicolonToken { get; }
	}
}
