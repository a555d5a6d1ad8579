namespace Statements.Jumps
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for a throw statement; the expression is absent in a rethrow, "throw;".
	/// </summary>
	internal class ThrowStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, IThrowStatement, ITokenOwner
	{
		private IToken throwToken;
		private IExpression expression;
		private IToken semicolonToken;

		public IToken ThrowToken
		{
			get { return throwToken; }
			internal set { throwToken = value; }
		}

		public IExpression Expression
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
		/// A throw statement built in code gets its keyword and semicolon.
		/// </summary>
		internal override void ResetState()
		{
			throwToken = SetToken(throwToken, new TypedToken(TokenType.Throw));
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IThrowStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: throw, expression, semicolon. A null part is skipped.
			if (throwToken != null)
			{
				throwToken.Accept(visitor);
			}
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
