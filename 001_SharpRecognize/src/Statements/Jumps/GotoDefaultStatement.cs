namespace Statements.Jumps
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for "goto default;".
	/// </summary>
	internal class GotoDefaultStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IGotoDefaultStatement, IGotoStatement, IJumpStatement, IStatement, ITokenOwner
	{
		private IToken gotoToken;
		private IToken defaultToken;
		private IToken semicolonToken;

		public IToken GotoToken
		{
			get { return gotoToken; }
			internal set { gotoToken = value; }
		}

		public IToken DefaultToken
		{
			get { return defaultToken; }
			internal set { defaultToken = value; }
		}

		public IToken SemicolonToken
		{
			get { return semicolonToken; }
			internal set { semicolonToken = value; }
		}

		/// <summary>
		/// A goto default statement built in code gets all three of its tokens.
		/// </summary>
		internal override void ResetState()
		{
			gotoToken = SetToken(gotoToken, new TypedToken(TokenType.Goto));
			defaultToken = SetToken(defaultToken, new TypedToken(TokenType.Default));
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IGotoDefaultStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: goto, default, semicolon. A null part is skipped.
			if (gotoToken != null)
			{
				gotoToken.Accept(visitor);
			}
			if (defaultToken != null)
			{
				defaultToken.Accept(visitor);
			}
			if (semicolonToken != null)
			{
				semicolonToken.Accept(visitor);
			}
		}
	}
}
