namespace Statements.Catching
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for "try block catch-clauses finally-clause". The catch clauses or the finally clause
	/// may be absent, but not both.
	/// </summary>
	internal class TryStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner, ITryStatement
	{
		private IToken tryToken;
		private IBlock block;
		private ICatchClauses catchClauses;
		private IFinallyClause finallyClause;

		public IToken TryToken
		{
			get { return tryToken; }
			internal set { tryToken = value; }
		}

		public IBlock Block
		{
			get { return block; }
			set { block = SetNode(block, value); }
		}

		public ICatchClauses CatchClauses
		{
			get { return catchClauses; }
			set { catchClauses = SetNode(catchClauses, value); }
		}

		public IFinallyClause FinallyClause
		{
			get { return finallyClause; }
			set { finallyClause = SetNode(finallyClause, value); }
		}

		/// <summary>
		/// A try statement built in code gets its keyword.
		/// </summary>
		internal override void ResetState()
		{
			tryToken = SetToken(tryToken, new TypedToken(TokenType.Try));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ITryStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: try, block, catch clauses, finally clause. A null part is skipped.
			if (tryToken != null)
			{
				tryToken.Accept(visitor);
			}
			if (block != null)
			{
				block.Accept(visitor);
			}
			if (catchClauses != null)
			{
				catchClauses.Accept(visitor);
			}
			if (finallyClause != null)
			{
				finallyClause.Accept(visitor);
			}
		}
	}
}
