/*
 * An if statement: a parenthesized condition, a true branch, and an else token with a false
 * branch. Tokens are read-only and the branch nodes can be replaced.
 */
namespace SharpRecognize
{
	public interface IIfStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, ISelectionStatement, IStatement, ITokenOwner
	{
		IToken IfToken { get; }
		IToken LeftParenthesisToken { get; }
		IExpression Expression { get; set; }
		IToken RightParenthesisToken { get; }
		IEmbeddedStatement TrueStatement { get; set; }
		IToken ElseToken { get; }
		IEmbeddedStatement FalseStatement { get; set; }
	}
}
