namespace App.Syntax.Names
{
	using System.Runtime.CompilerServices;


	/// <summary>
	/// Represents an unbound type name made of an identifier and an optional generic dimension
	/// specifier.
	/// </summary>
	internal class SimpleNameNode : global::CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.ISimpleUnboundTypeName
	{
		private object identifierToken;
		private object genericDimensionSpecifier;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SimpleNameNode()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
		{
			VisitSimpleUnboundTypeName(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitSimpleUnboundTypeName(object visitor, object node)
		{
			((SharpRecognize.ICodeModelVisitor) visitor).Visit((SharpRecognize.ISimpleUnboundTypeName) node);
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
