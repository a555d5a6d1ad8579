namespace Statements
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for an empty statement: a lone semicolon.
	/// </summary>
	internal class EmptyStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IEmptyStatement, IStatement, ITokenOwner
	{
		private IToken semicolonToken;

		public IToken SemicolonToken
		{
			get { return semicolonToken; }
			internal set { semicolonToken = value; }
		}

		/// <summary>
		/// An empty statement built in code gets its semicolon.
		/// </summary>
		internal override void ResetState()
		{
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IEmptyStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The semicolon is the only part; it is skipped when null.
			if (semicolonToken != null)
			{
				semicolonToken.Accept(visitor);
			}
		}
	}
}
