/*
 * Models a goto case jump as a node with four parts: the goto and case keywords, the target
 * expression and the semicolon. ResetState fills in the tokens, or the internal setters store them
 * directly. The expression goes through SetNode. VisitChildNodes hands the parts to a visitor in
 * source order.
 */
namespace Statements.Jumps
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for "goto case expression;".
	/// </summary>
	internal class GotoCaseStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IGotoCaseStatement, IGotoStatement, IJumpStatement, IStatement, ITokenOwner
	{
		private IToken gotoToken;
		private IToken caseToken;
		private IExpression expression;
		private IToken semicolonToken;

		public IToken GotoToken
		{
			get { return gotoToken; }
			internal set { gotoToken = value; }
		}

		public IToken CaseToken
		{
			get { return caseToken; }
			internal set { caseToken = value; }
		}

		public IExpression Expression
		{
			get { return expression; }
			// The expression is the only part with a public setter. It passes through SetNode, and
			// the field keeps what SetNode returns.
			set { expression = SetNode(expression, value); }
		}

		public IToken SemicolonToken
		{
			get { return semicolonToken; }
			internal set { semicolonToken = value; }
		}

		/// <summary>
		/// A goto case statement built in code gets its keywords and semicolon.
		/// </summary>
		internal override void ResetState()
		{
			// ResetState fills all three tokens but leaves the expression null until a caller sets
			// it.
			gotoToken = SetToken(gotoToken, new TypedToken(TokenType.Goto));
			caseToken = SetToken(caseToken, new TypedToken(TokenType.Case));
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IGotoCaseStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: goto, case, expression, semicolon. A null part is skipped.
			if (gotoToken != null)
			{
				gotoToken.Accept(visitor);
			}
			if (caseToken != null)
			{
				caseToken.Accept(visitor);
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
