/*
 * Models a foreach loop as a node of eight parts: the keyword, both parentheses, the iteration
 * variable's type and name, the in keyword, the collection expression and the body. The fixed
 * tokens come from ResetState and the variable name from Identifier. Child nodes go through
 * SetNode. VisitChildNodes passes each non-null part to a visitor in source order.
 */
namespace Statements.Loops
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for "foreach (type identifier in expression) statement".
	/// </summary>
	internal class ForeachStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IForeachStatement, IIterationStatement, IStatement, ITokenOwner
	{
		private IToken foreachToken;
		private IToken leftParenthesisToken;
		/// <summary>
		/// The variable type is an ILocalVariableType, the same interface VarKeywordNode
		/// implements, so a var node fits here as well as an explicit type.
		/// </summary>
		private ILocalVariableType type;
		private IToken identifierToken;
		private IToken inToken;
		private IExpression expression;
		private IToken rightParenthesisToken;
		private IEmbeddedStatement statement;

		public IToken ForeachToken
		{
			get { return foreachToken; }
			internal set { foreachToken = value; }
		}

		public IToken LeftParenthesisToken
		{
			get { return leftParenthesisToken; }
			internal set { leftParenthesisToken = value; }
		}

		public ILocalVariableType Type
		{
			get { return type; }
			set { type = SetNode(type, value); }
		}

		public IToken IdentifierToken
		{
			get { return identifierToken; }
			internal set { identifierToken = value; }
		}

		public IToken InToken
		{
			get { return inToken; }
			internal set { inToken = value; }
		}

		public IExpression Expression
		{
			get { return expression; }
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
		/// Identifier is a string view over identifierToken. Reading it gives null when no token is
		/// set, otherwise the token's value as text. Writing null clears the token through
		/// SetToken. Any other string makes a new token; for example, setting "item" stores a
		/// TypedToken of kind Identifier whose value is "item".
		/// </summary>
		public string Identifier
		{
			get
			{
				if (identifierToken == null)
				{
					return null;
				}
				return identifierToken.GetValue().ToString();
			}
			set { identifierToken = SetToken(identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value)); }
		}

		/// <summary>
		/// A foreach statement built in code gets its keywords and parentheses; the variable name
		/// comes with Identifier.
		/// </summary>
		internal override void ResetState()
		{
			// The identifier token is not reset here, because it has no fixed text; setting
			// Identifier supplies the name.
			foreachToken = SetToken(foreachToken, new TypedToken(TokenType.Foreach));
			leftParenthesisToken = SetToken(leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
			inToken = SetToken(inToken, new TypedToken(TokenType.In));
			rightParenthesisToken = SetToken(rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IForeachStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: foreach, left parenthesis, type, identifier, in, expression, right
			// parenthesis, body. A null part is skipped.
			if (foreachToken != null)
			{
				foreachToken.Accept(visitor);
			}
			if (leftParenthesisToken != null)
			{
				leftParenthesisToken.Accept(visitor);
			}
			if (type != null)
			{
				type.Accept(visitor);
			}
			if (identifierToken != null)
			{
				identifierToken.Accept(visitor);
			}
			if (inToken != null)
			{
				inToken.Accept(visitor);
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
