/*
 * A foreach loop: a local variable type and name, the in keyword, the collection expression in
 * parentheses, and the embedded body statement. The loop variable's name is set through
 * Identifier.
 */
using System;

namespace SharpRecognize
{
	public interface IForeachStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IIterationStatement, IStatement, ITokenOwner
	{
		IToken ForeachToken { get; }
		IToken LeftParenthesisToken { get; }
		ILocalVariableType Type { get; set; }
		IToken IdentifierToken { get; }
		IToken InToken { get; }
		IExpression Expression { get; set; }
		IToken RightParenthesisToken { get; }
		IEmbeddedStatement Statement { get; set; }
		string Identifier { get; set; }
	}
}
