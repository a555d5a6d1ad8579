namespace Initializers
{
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using CodeModel.Nodes;

	/// <summary>
	/// CollectionInitializer: '{' elementInitializerList clasp(',') '}'
	/// </summary>
	class ArrayInitializer : 
		CodeModelNodeBase,
		ICodeModelNode,
		ICodeModelNodeOwner,
		ICollectionInitializer,
		IInitializerValue,
		IObjectOrCollectionInitializer,
		ITokenOwner
	{
		#region Associations

		object leftBraceToken;

		public IToken LeftBraceToken
		{
			get { return (IToken)leftBraceToken; }
			internal set { leftBraceToken = value; }
		}

		/// <summary>
		/// Null when the braces hold no elements; ElementInitializerList then returns null rather
		/// than an empty list.
		/// </summary>
		object elementInitializerList;

		public ISeparatedCodeModelNodes<IElementInitializer> ElementInitializerList
		{
			get { return (ISeparatedCodeModelNodes<IElementInitializer>)elementInitializerList; }
			set { elementInitializerList = SetSeparatedNodes(elementInitializerList, value, TokenType.Comma); }
		}

		object commaToken;

		public IToken CommaToken
		{
			get { return (IToken)commaToken; }
			internal set { commaToken = value; }
		}

		object rightBraceToken;

		public IToken RightBraceToken
		{
			get { return (IToken)rightBraceToken; }
			internal set { rightBraceToken = value; }
		}

		#endregion

		#region ICodeModelNode Members

		/// <summary>
		/// Dispatches through the ICollectionInitializer overload.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ICollectionInitializer)this);
		}

		/// <summary>
		/// An initializer made in code gets its braces as constructed tokens.
		/// </summary>
		internal override void ResetState()
		{
			leftBraceToken = SetToken(leftBraceToken, new App.Tokens.TypedToken(TokenType.LeftBrace));
			rightBraceToken = SetToken(rightBraceToken, new App.Tokens.TypedToken(TokenType.RightBrace));
		}

		/// <summary>
		/// Visits '{', the element initializers, an optional trailing comma and '}' in source
		/// order, skipping any part that is null.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (leftBraceToken != null)
			{
				((IToken)leftBraceToken).Accept(visitor);
			}

			if (elementInitializerList != null)
			{
				((SeparatedCodeModelNodes<IElementInitializer>)elementInitializerList).Accept(visitor);
			}

			if (commaToken != null)
			{
				((IToken)commaToken).Accept(visitor);
			}

			if (rightBraceToken != null)
			{
				((IToken)rightBraceToken).Accept(visitor);
			}
		}

		#endregion
	}
}
