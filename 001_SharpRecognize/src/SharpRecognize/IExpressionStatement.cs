/*
 * A statement expression, such as an assignment, followed by a semicolon token.
 */
namespace SharpRecognize
{
	public interface IExpressionStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
		IStatementExpression Expression { get; set; }
		IToken SemicolonToken { get; }
	}
}
