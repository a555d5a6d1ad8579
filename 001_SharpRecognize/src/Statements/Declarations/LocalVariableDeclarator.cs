namespace Statements.Declarations
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for one local variable declarator: the name, and optionally "=" and an initializer.
	/// </summary>
	internal class LocalVariableDeclarator : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableDeclarator, ITokenOwner
	{
		private IToken identifierToken;
		private IToken assignToken;
		private ILocalVariableInitializer initializer;

		public IToken IdentifierToken
		{
			get { return identifierToken; }
			internal set { identifierToken = value; }
		}

		public IToken AssignToken
		{
			get { return assignToken; }
			internal set { assignToken = value; }
		}

		public ILocalVariableInitializer Initializer
		{
			get { return initializer; }
			set
			{
				// The assign token comes and goes with the initializer.
				if (value == null)
				{
					assignToken = SetToken(assignToken, (IToken)null);
				}
				else if (assignToken == null)
				{
					assignToken = SetToken(assignToken, new TypedToken(TokenType.Assign));
				}
				initializer = SetNode(initializer, value);
			}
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

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ILocalVariableDeclarator)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: name, assign token, initializer. A null part is skipped.
			if (identifierToken != null)
			{
				identifierToken.Accept(visitor);
			}
			if (assignToken != null)
			{
				assignToken.Accept(visitor);
			}
			if (initializer != null)
			{
				initializer.Accept(visitor);
			}
		}
	}
}
