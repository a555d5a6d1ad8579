/*
 * Models a braced object initializer made of a left brace, an optional comma-separated member
 * initializer list, an optional lone comma token and a right brace. Tokens and list sit in object
 * fields cast on read. VisitChildNodes visits them in source order, skipping nulls, and Accept
 * dispatches the node as IObjectInitializer.
 */
namespace CodeModel.ObjectInitializers
{
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using CodeModel.Nodes;

	/// <summary>
	/// ObjectInitializer: '{' memberInitializerList? clasp(',') '}'
	/// </summary>
	class ObjectInitializer : 
		CodeModelNodeBase,
		ICodeModelNode,
		ICodeModelNodeOwner,
		IInitializerValue,
		IObjectInitializer,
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

		object memberInitializerList;

		public ISeparatedCodeModelNodes<IMemberInitializer> MemberInitializerList
		{
			get { return (ISeparatedCodeModelNodes<IMemberInitializer>)memberInitializerList; }
			set { memberInitializerList = SetSeparatedNodes(memberInitializerList, value, TokenType.Comma); }
		}

		/// <summary>
		/// This single comma sits between the member list and the closing brace, apart from the
		/// separators held inside MemberInitializerList. ResetState does not touch it.
		/// </summary>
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

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The cast picks the visitor overload for IObjectInitializer rather than one for
			// another interface this class implements.
			visitor.Visit((IObjectInitializer)this);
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
		/// Visit order is '{', the members, the lone comma, then '}'.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (leftBraceToken != null)
			{
				((IToken)leftBraceToken).Accept(visitor);
			}

			if (memberInitializerList != null)
			{
				((SeparatedCodeModelNodes<IMemberInitializer>)memberInitializerList).Accept(visitor);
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
