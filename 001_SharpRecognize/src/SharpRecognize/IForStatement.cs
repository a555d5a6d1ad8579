/*
 * A for loop with initializer, condition, iterator list and body nodes.
 */
namespace SharpRecognize
{
	public interface IForStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IIterationStatement, IStatement, ITokenOwner
	{
		IToken ForToken { get; }
		IToken LeftParenthesisToken { get; }
		IForInitializer Initializer { get; set; }
		/// <summary>
		/// SemicolonToken0 ends the initializer and SemicolonToken1 ends the condition. In for (i =
		/// 0; i &lt; n; i++), they are the first and the second semicolon.
		/// </summary>
		IToken SemicolonToken0 { get; }
		IExpression Condition { get; set; }
		IToken SemicolonToken1 { get; }
		IStatementExpressionList Iterator { get; set; }
		IToken RightParenthesisToken { get; }
		IEmbeddedStatement Statement { get; set; }
	}
}
