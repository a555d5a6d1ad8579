/*
 * Models a while loop as a node with the keyword, both parentheses, the condition expression and
 * the body. ResetState supplies the keyword and the parentheses for a node built in code, and the
 * condition and body go through SetNode. VisitChildNodes walks the parts in source order and skips
 * any that are null.
 */
namespace Statements.Loops
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for "while (expression) statement".
	/// </summary>
	internal class WhileStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IIterationStatement, IStatement, ITokenOwner, IWhileStatement
	{
		private IToken whileToken;
		private IToken leftParenthesisToken;
		private IExpression expression;
		private IToken rightParenthesisToken;
		/// <summary>
		/// The body is typed IEmbeddedStatement. The checked, jump, loop, empty and expression
		/// statement nodes all implement that interface.
		/// </summary>
		private IEmbeddedStatement statement;

		public IToken WhileToken
		{
			get { return whileToken; }
			internal set { whileToken = value; }
		}

		public IToken LeftParenthesisToken
		{
			get { return leftParenthesisToken; }
			internal set { leftParenthesisToken = value; }
		}

		public IExpression Expression
		{
			get { return expression; }
			// Like the body, the condition goes through SetNode, and the field keeps what it
			// returns. The tokens are instead stored directly by their internal setters.
			set { expression = SetNode(expression, value); }
		}

		public IToken RightParenthesisToken
		{
			get { return rightParenthesisToken; }
			internal set { rightParenthesisToken = value; }
		}

		public IEmbeddedStatement Statement
		{
			get { return statement; }
			set { statement = SetNode(statement, value); }
		}

		/// <summary>
		/// A while statement built in code gets its keyword and parentheses.
		/// </summary>
		internal override void ResetState()
		{
			// Without these calls, a while node built in code would have no keyword or
			// parentheses, and VisitChildNodes would skip them.
			whileToken = SetToken(whileToken, new TypedToken(TokenType.While));
			leftParenthesisToken = SetToken(leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
			rightParenthesisToken = SetToken(rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IWhileStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: while, left parenthesis, expression, right parenthesis, body. A null
			// part is skipped.
			if (whileToken != null)
			{
				whileToken.Accept(visitor);
			}
			if (leftParenthesisToken != null)
			{
				leftParenthesisToken.Accept(visitor);
			}
			if (expression != null)
			{
				expression.Accept(visitor);
			}
			if (rightParenthesisToken != null)
			{
				rightParenthesisToken.Accept(visitor);
			}
			if (statement != null)
			{
				statement.Accept(visitor);
			}
		}
	}
}
