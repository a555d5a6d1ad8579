namespace Statements.Switch
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for the default label of a switch section: "default:".
	/// </summary>
	internal class DefaultLabel : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IDefaultSwitchLabel, ISwitchLabel, ITokenOwner
	{
		private IToken defaultToken;
		private IToken colonToken;

		public IToken DefaultToken
		{
			get { return defaultToken; }
			internal set { defaultToken = value; }
		}

		public IToken ColonToken
		{
			get { return colonToken; }
			internal set { colonToken = value; }
		}

		/// <summary>
		/// A default label built in code gets its keyword and colon.
		/// </summary>
		internal override void ResetState()
		{
			defaultToken = SetToken(defaultToken, new TypedToken(TokenType.Default));
			colonToken = SetToken(colonToken, new TypedToken(TokenType.Colon));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IDefaultSwitchLabel)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The keyword is visited before the colon. A null in either is skipped.
			if (defaultToken != null)
			{
				defaultToken.Accept(visitor);
			}
			if (colonToken != null)
			{
				colonToken.Accept(visitor);
			}
		}
	}
}
