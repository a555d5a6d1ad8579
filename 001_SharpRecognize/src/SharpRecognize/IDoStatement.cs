/*
 * A do-while loop: the body statement, the while keyword, a parenthesized condition expression and
 * the closing semicolon token.
 */
namespace SharpRecognize
{
	public interface IDoStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IIterationStatement, IStatement, ITokenOwner
	{
		IToken DoToken { get; }
		IEmbeddedStatement Statement { get; set; }
		IToken WhileToken { get; }
		IToken LeftParenthesisToken { get; }
		IExpression Expression { get; set; }
		IToken RightParenthesisToken { get; }
		IToken SemicolonToken { get; }
	}
}
