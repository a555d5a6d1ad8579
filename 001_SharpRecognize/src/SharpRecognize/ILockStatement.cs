/*
 * Models lock (expression) statement. Its body is typed IEmbeddedStatement, so a labeled statement
 * or a local declaration cannot be the direct body.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A lock statement.
	/// </summary>
	public interface ILockStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
		IToken LockToken { get; }
		IToken LeftParenthesisToken { get; }
		IExpression Expression { get; set; }
		IToken RightParenthesisToken { get; }
		IEmbeddedStatement Statement { get; set; }
	}
}
