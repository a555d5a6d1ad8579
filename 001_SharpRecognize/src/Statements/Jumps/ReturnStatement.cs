namespace Statements.Jumps
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for a return statement; the expression is absent in "return;".
	/// </summary>
	internal class ReturnStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IReturnStatement, IStatement, ITokenOwner
	{
		private IToken returnToken;
		private IExpression expression;
		private IToken semicolonToken;

		public IToken ReturnToken
		{
			get { return returnToken; }
			internal set { returnToken = value; }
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
		/// A return statement built in code gets its keyword and semicolon.
		/// </summary>
		internal override void ResetState()
		{
			returnToken = SetToken(returnToken, new TypedToken(TokenType.Return));
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IReturnStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: return, expression, semicolon. A null part is skipped.
			if (returnToken != null)
			{
				returnToken.Accept(visitor);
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
