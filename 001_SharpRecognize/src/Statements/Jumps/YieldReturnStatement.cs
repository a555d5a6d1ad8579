/*
 * Models a yield return statement as a node of four parts: the yield and return keywords, the
 * yielded expression and the semicolon. ResetState fills the three tokens for a node built in
 * code, and Expression goes through SetNode. Accept and VisitChildNodes let a visitor see the node
 * and then its non-null parts in source order.
 */
namespace Statements.Jumps
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for "yield return expression;".
	/// </summary>
	internal class YieldReturnStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner, IYieldReturnStatement, IYieldStatement
	{
		private IToken yieldToken;
		private IToken returnToken;
		private IExpression expression;
		private IToken semicolonToken;

		public IToken YieldToken
		{
			get { return yieldToken; }
			internal set { yieldToken = value; }
		}

		public IToken ReturnToken
		{
			get { return returnToken; }
			internal set { returnToken = value; }
		}

		public IExpression Expression
		{
			get { return expression; }
			// Only the expression can be set from outside. The tokens can be replaced only within
			// the assembly, through the internal setters.
			set { expression = SetNode(expression, value); }
		}

		public IToken SemicolonToken
		{
			get { return semicolonToken; }
			internal set { semicolonToken = value; }
		}

		/// <summary>
		/// A yield return statement built in code gets its keywords and semicolon.
		/// </summary>
		internal override void ResetState()
		{
			yieldToken = SetToken(yieldToken, new TypedToken(TokenType.Yield));
			returnToken = SetToken(returnToken, new TypedToken(TokenType.Return));
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The class also implements IYieldStatement, but the cast dispatches to the
			// IYieldReturnStatement overload.
			visitor.Visit((IYieldReturnStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: yield, return, expression, semicolon. A null part is skipped.
			if (yieldToken != null)
			{
				yieldToken.Accept(visitor);
			}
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
