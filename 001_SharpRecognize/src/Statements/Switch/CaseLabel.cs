namespace Statements.Switch
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for a case label: "case expression:".
	/// </summary>
	internal class CaseLabel : CodeModel.Nodes.CodeModelNodeBase, ICaseSwitchLabel, ICodeModelNode, ICodeModelNodeOwner, ISwitchLabel, ITokenOwner
	{
		private IToken caseToken;
		private IExpression expression;
		private IToken colonToken;

		public IToken CaseToken
		{
			get { return caseToken; }
			internal set { caseToken = value; }
		}

		public IExpression Expression
		{
			get { return expression; }
			set { expression = SetNode(expression, value); }
		}

		public IToken ColonToken
		{
			get { return colonToken; }
			internal set { colonToken = value; }
		}

		/// <summary>
		/// A case label built in code gets its keyword and colon.
		/// </summary>
		internal override void ResetState()
		{
			caseToken = SetToken(caseToken, new TypedToken(TokenType.Case));
			colonToken = SetToken(colonToken, new TypedToken(TokenType.Colon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ICaseSwitchLabel)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: case, expression, colon. A null part is skipped.
			if (caseToken != null)
			{
				caseToken.Accept(visitor);
			}
			if (expression != null)
			{
				expression.Accept(visitor);
			}
			if (colonToken != null)
			{
				colonToken.Accept(visitor);
			}
		}
	}
}
