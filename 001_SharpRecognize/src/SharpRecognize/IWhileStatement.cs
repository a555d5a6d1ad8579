/*
 * Exposes a while loop's keyword and parenthesis tokens as read-only, and its condition and body
 * as settable child nodes.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A while loop.
	/// </summary>
	public interface IWhileStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IIterationStatement, IStatement, ITokenOwner
	{
		IToken WhileToken { get; }
		IToken LeftParenthesisToken { get; }
		IExpression Expression { get; set; }
		IToken RightParenthesisToken { get; }
		IEmbeddedStatement Statement { get; set; }
	}
}
