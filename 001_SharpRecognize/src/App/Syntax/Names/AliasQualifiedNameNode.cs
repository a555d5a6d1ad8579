namespace App.Syntax.Names
{
	using System.Runtime.CompilerServices;


	/// <summary>
	/// Represents an unbound type name which is scoped relative to a specific qualifier.
	/// </summary>
	internal class AliasQualifiedNameNode : global::CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IScopeUnboundTypeName
	{
		private object qualifierToken;
		private object doubleColonToken;
		private object identifierToken;
		private object genericDimensionSpecifier;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AliasQualifiedNameNode()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
		{
			VisitAliasQualifiedTypeName(visitor, this);
		}

		/// <summary>
		/// A node made in code gets its double-colon as a constructed token.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			doubleColonToken = SetToken(doubleColonToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.DoubleColon));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitAliasQualifiedTypeName(object visitor, object node)
		{
			((SharpRecognize.ICodeModelVisitor) visitor).Visit((SharpRecognize.IScopeUnboundTypeName) node);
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
		/// Gets the dimension specifier used to differentiate between generic types with the same identifier.
		/// </summary>
		public SharpRecognize.IGenericDimensionSpecifier GenericDimensionSpecifier
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IGenericDimensionSpecifier) genericDimensionSpecifier;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				genericDimensionSpecifier = SetNode(genericDimensionSpecifier, value);
			}
		}

		/// <summary>
		/// Gets the string corresponding to the qualifier token, or <c>null</c> if there is no qualifier.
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
				qualifierToken = SetToken(qualifierToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.Identifier, value));
			}
		}

		/// <summary>
		/// Gets the string corresponding to the identifier token, or <c>null</c> if there is no identifier.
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
				identifierToken = SetToken(identifierToken, value == null ? null : new global::App.Tokens.TypedToken(SharpRecognize.TokenType.Identifier, value));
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
			if (genericDimensionSpecifier != null)
			{
				AcceptNode(genericDimensionSpecifier, visitor);
			}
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
