namespace App.Syntax.Names
{
	using System.Runtime.CompilerServices;
	using App.Tokens;


	/// <summary>
	/// Represents a namespace or type name which is scoped relative to an alias, such as
	/// "alias::Name&lt;T&gt;": the qualifier, the double colon, the identifier and optional type
	/// arguments.
	/// </summary>
	internal class GenericAliasQualifiedName : global::CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IQualifiedAliasMember
	{
		private object qualifierToken;
		private object doubleColonToken;
		private object identifierToken;
		private object typeArgumentList;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GenericAliasQualifiedName()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
		{
			VisitQualifiedAliasMember(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitQualifiedAliasMember(object visitor, object node)
		{
			((SharpRecognize.ICodeModelVisitor) visitor).Visit((SharpRecognize.IQualifiedAliasMember) node);
		}
		/// <summary>
		/// Gets the token corresponding to the qualifier.
		/// </summary>
		public SharpRecognize.IToken QualifierToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) qualifierToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				qualifierToken = value;
			}
		}

		/// <summary>
		/// Gets the token corresponding to the double-colon.
		/// </summary>
		public SharpRecognize.IToken DoubleColonToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) doubleColonToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				doubleColonToken = value;
			}
		}

		/// <summary>
		/// Gets the token corresponding to the identifier.
		/// </summary>
		public SharpRecognize.IToken IdentifierToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) identifierToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				identifierToken = value;
			}
		}

		/// <summary>
		/// Gets or sets the type argument list, or <c>null</c> if the name has none.
		/// </summary>
		public SharpRecognize.ITypeArgumentList TypeArgumentList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.ITypeArgumentList) typeArgumentList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				typeArgumentList = SetNode(typeArgumentList, value);
			}
		}

		/// <summary>
		/// Gets or sets the string corresponding to the qualifier token, or <c>null</c> if there is no qualifier.
		/// </summary>
		public string Qualifier
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (qualifierToken == null)
				{
					return null;
				}
				return GetTokenText(qualifierToken).ToString();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				qualifierToken = SetToken(qualifierToken, new TypedToken(SharpRecognize.TokenType.Identifier, value));
			}
		}

		/// <summary>
		/// Gets or sets the string corresponding to the identifier token, or <c>null</c> if there is no identifier.
		/// </summary>
		public string Identifier
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (identifierToken == null)
				{
					return null;
				}
				return GetTokenText(identifierToken).ToString();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				identifierToken = SetToken(identifierToken, value == null ? null : new TypedToken(SharpRecognize.TokenType.Identifier, value));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
		{
			if (qualifierToken != null)
			{
				AcceptToken(qualifierToken, visitor);
			}
			if (doubleColonToken != null)
			{
				AcceptToken(doubleColonToken, visitor);
			}
			if (identifierToken != null)
			{
				AcceptToken(identifierToken, visitor);
			}
			if (typeArgumentList != null)
			{
				AcceptNode(typeArgumentList, visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			doubleColonToken = SetToken(doubleColonToken, new TypedToken(SharpRecognize.TokenType.DoubleColon));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTokenText(object token)
		{
			return ((SharpRecognize.IToken) token).GetValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptToken(object token, object visitor)
		{
			((SharpRecognize.IToken) token).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptNode(object node, object visitor)
		{
			((SharpRecognize.ICodeModelNode) node).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}
	}
}
