namespace CodeModel.ObjectInitializers
{
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using CodeModel.Nodes;

	/// <summary>
	/// AnonymousObjectInitializer: '{' memberDeclaratorList? clasp(',') '}'
	/// </summary>
	class AnonymousObjectInitializerNode : 
		CodeModelNodeBase,
		IAnonymousObjectInitializer,
		ICodeModelNode,
		ICodeModelNodeOwner,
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
		/// Null when the braces hold no members; MemberDeclaratorList then returns null rather
		/// than an empty list.
		/// </summary>
		SeparatedCodeModelNodes<IMemberDeclarator> memberDeclaratorList;

		public ISeparatedCodeModelNodes<IMemberDeclarator> MemberDeclaratorList
		{
			get { return memberDeclaratorList; }
			set { memberDeclaratorList = SetSeparatedNodes(memberDeclaratorList, value, TokenType.Comma); }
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

		/// <summary>
		/// Adds a declarator to the list, starting the list when there is none; a later one gets a
		/// constructed comma before it.
		/// </summary>
		internal void AddDeclarator(IMemberDeclarator declarator)
		{
			if (memberDeclaratorList == null)
			{
				SeparatedCodeModelNodes<IMemberDeclarator>.Start(ref memberDeclaratorList, declarator, TokenType.Comma);
			}
			else
			{
				memberDeclaratorList.AddItem(declarator);
			}
		}

		/// <summary>
		/// Adds a declarator to the list after the comma token that separates it from the one
		/// before.
		/// </summary>
		internal void AddDeclaratorWithComma(IToken commaToken, IMemberDeclarator declarator)
		{
			SeparatedCodeModelNodes<IMemberDeclarator>.Append(ref memberDeclaratorList, commaToken, declarator);
		}

		#endregion

		#region ICodeModelNode Members

		/// <summary>
		/// Dispatches through the IAnonymousObjectInitializer overload.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IAnonymousObjectInitializer)this);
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
		/// Visits '{', the member declarators, an optional trailing comma and '}' in source order,
		/// skipping any part that is null.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (leftBraceToken != null)
			{
				((IToken)leftBraceToken).Accept(visitor);
			}

			if (memberDeclaratorList != null)
			{
				memberDeclaratorList.Accept(visitor);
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
