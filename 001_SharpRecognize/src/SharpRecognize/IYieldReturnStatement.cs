/*
 * Describes yield return x; with read-only keyword and semicolon tokens and a settable returned
 * expression between them.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A yield return statement.
	/// </summary>
	public interface IYieldReturnStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner, IYieldStatement
	{
		IToken YieldToken { get; }
		IToken ReturnToken { get; }
		IExpression Expression { get; set; }
		IToken SemicolonToken { get; }
	}
}
