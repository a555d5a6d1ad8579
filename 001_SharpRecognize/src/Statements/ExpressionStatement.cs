namespace Statements
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for an expression statement: a statement expression and its semicolon.
	/// </summary>
	internal class ExpressionStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IExpressionStatement, IStatement, ITokenOwner
	{
		private IStatementExpression expression;
		private IToken semicolonToken;

		public IStatementExpression Expression
		{
			get { return expression; }
			set { expression = SetNode(expression, value); }
		}

		public IToken SemicolonToken
		{
			get { return semicolonToken; }
			internal set { semicolonToken = value; }
		}

		/// <summary>
		/// An expression statement built in code gets its semicolon.
		/// </summary>
		internal override void ResetState()
		{
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IExpressionStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: expression, semicolon. A null part is skipped.
			if (expression != null)
			{
				expression.Accept(visitor);
			}
			if (semicolonToken != null)
			{
				semicolonToken.Accept(visitor);
			}
		}
	}
}
