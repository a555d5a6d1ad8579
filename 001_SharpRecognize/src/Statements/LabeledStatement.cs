namespace Statements
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for a labeled statement: "label: statement".
	/// </summary>
	internal class LabeledStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ILabeledStatement, IStatement, ITokenOwner
	{
		private IToken identifierToken;
		private IToken colonToken;
		private IStatement statement;

		public IToken IdentifierToken
		{
			get { return identifierToken; }
			internal set { identifierToken = value; }
		}

		public IToken ColonToken
		{
			get { return colonToken; }
			internal set { colonToken = value; }
		}

		public IStatement Statement
		{
			get { return statement; }
			set { statement = SetNode(statement, value); }
		}

		public string Identifier
		{
			get
			{
				if (identifierToken == null)
				{
					return null;
				}
				return identifierToken.GetValue().ToString();
			}
			set { identifierToken = SetToken(identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value)); }
		}

		/// <summary>
		/// A labeled statement built in code gets its colon; the label comes with Identifier.
		/// </summary>
		internal override void ResetState()
		{
			colonToken = SetToken(colonToken, new TypedToken(TokenType.Colon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ILabeledStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: label, colon, statement. A null part is skipped.
			if (identifierToken != null)
			{
				identifierToken.Accept(visitor);
			}
			if (colonToken != null)
			{
				colonToken.Accept(visitor);
			}
			if (statement != null)
			{
				statement.Accept(visitor);
			}
		}
	}
}
