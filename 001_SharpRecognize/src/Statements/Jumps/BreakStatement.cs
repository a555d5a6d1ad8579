namespace Statements.Jumps
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for a break statement.
	/// </summary>
	internal class BreakStatement : CodeModel.Nodes.CodeModelNodeBase, IBreakStatement, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner
	{
		private IToken breakToken;
		private IToken semicolonToken;

		public IToken BreakToken
		{
			get { return breakToken; }
			internal set { breakToken = value; }
		}

		public IToken SemicolonToken
		{
			get { return semicolonToken; }
			internal set { semicolonToken = value; }
		}

		/// <summary>
		/// A break statement built in code gets its keyword and semicolon.
		/// </summary>
		internal override void ResetState()
		{
			breakToken = SetToken(breakToken, new TypedToken(TokenType.Break));
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IBreakStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The keyword is visited before the semicolon. A null in either is skipped.
			if (breakToken != null)
			{
				breakToken.Accept(visitor);
			}
			if (semicolonToken != null)
			{
				semicolonToken.Accept(visitor);
			}
		}
	}
}
