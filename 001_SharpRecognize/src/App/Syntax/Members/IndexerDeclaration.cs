/*
 * An indexer declaration node that holds a documentation comment token, attribute sections,
 * modifier tokens, a declarator, braces and accessor declarations. Some properties offer plain
 * views over those tokens. DocumentationComment wraps a string in a DocumentationComment token,
 * and Modifiers turns flags into a token list through ModifierHelper and parses them back on each
 * read. VisitChildNodes walks the parts in source order, skips null ones and never visits the
 * documentation comment token. ResetState gives a declaration built in code its two brace tokens.
 */
namespace App.Syntax.Members
{
	using System.Runtime.CompilerServices;


	internal class IndexerDeclaration : global::CodeModel.Nodes.CodeModelNodeBase, Documentation.IDocumentedConstruct, SharpRecognize.IIndexerDeclaration
	{
		/// <summary>
		/// Both AppendToken and the DocumentationComment setter write this field, and the last
		/// write wins.
		/// </summary>
		private object documentationCommentToken;
		private object attributes;
		/// <summary>
		/// This token list is the only store for modifiers; the Modifiers flags are computed from
		/// it on each read.
		/// </summary>
		private object modifierTokens;
		private object declarator;
		private object leftBraceToken;
		private object accessors;
		private object rightBraceToken;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IndexerDeclaration()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
		{
			VisitIndexerDeclaration(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitIndexerDeclaration(object visitor, object node)
		{
			((SharpRecognize.ICodeModelVisitor) visitor).Visit((SharpRecognize.IIndexerDeclaration) node);
		}

		public SharpRecognize.IToken DocumentationCommentToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) documentationCommentToken;
			}
		}

		/// <summary>
		/// Despite its name, this replaces any earlier token, so a second call discards the first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AppendToken(SharpRecognize.IToken token)
		{
			documentationCommentToken = token;
		}

		public string Construct
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns a fixed string decoded from a constant on every call, independent of the
				// node's state.
				return StringDecoder.DecodeBase64Text("\u0002\fàe");
			}
		}

		public string DocumentationComment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (documentationCommentToken == null)
				{
					return null;
				}
				// The text is the token's GetValue result turned to a string with ToString.
				return GetTokenText(documentationCommentToken).ToString();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// A null value clears the token through SetToken. Any other string becomes a new
				// DocumentationComment token.
				documentationCommentToken = SetToken(documentationCommentToken, value == null ? null : new global::App.Tokens.TypedToken(SharpRecognize.TokenType.DocumentationComment, value));
			}
		}

		public SharpRecognize.ICodeModelNodes<SharpRecognize.IAttributeSection> Attributes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.ICodeModelNodes<SharpRecognize.IAttributeSection>) attributes;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				attributes = SetNodes(attributes, value);
			}
		}

		public SharpRecognize.ITokens ModifierTokens
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.ITokens) modifierTokens;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				// The internal setter stores the list as given, while the Modifiers setter goes
				// through SetTokens.
				modifierTokens = value;
			}
		}

		/// <returns>
		/// The declarator; a <see cref="T:SharpRecognize.IIndexerDeclarator" /> object.
		/// </returns>
		/// <summary>
		/// Gets the declarator.
		/// </summary>
		public SharpRecognize.IIndexerDeclarator Declarator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IIndexerDeclarator) declarator;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				declarator = SetNode(declarator, value);
			}
		}

		/// <summary>
		/// Gets the token corresponding to the left-brace.
		/// </summary>
		public SharpRecognize.IToken LeftBraceToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) leftBraceToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				leftBraceToken = value;
			}
		}

		/// <summary>
		/// Gets the property accessor declarations.
		/// </summary>
		public SharpRecognize.IAccessorDeclarations Accessors
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IAccessorDeclarations) accessors;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				accessors = SetNode(accessors, value);
			}
		}

		/// <summary>
		/// Gets the token corresponding to the right-brace.
		/// </summary>
		public SharpRecognize.IToken RightBraceToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) rightBraceToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				rightBraceToken = value;
			}
		}

		/// <summary>
		/// Gets the struct member declaration's modifer.
		/// </summary>
		public SharpRecognize.Modifiers Modifiers
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The flags are parsed on every read and not cached, so a change to modifierTokens
				// shows at once.
				return ConvertModifiers(modifierTokens);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The list starts null and is passed by ref so that AddModifierItems can create
				// it. Whatever it leaves there is then handed to SetTokens.
				global::Tokens.Lists.CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
				modifierTokens = SetTokens(modifierTokens, tokens);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
		{
			// Children are visited as attributes, modifiers, declarator, left brace, accessors and
			// right brace, which is source order.
			if (attributes != null)
			{
				AcceptAttributes(attributes, visitor);
			}
			if (modifierTokens != null)
			{
				AcceptTokenList(modifierTokens, visitor);
			}
			if (declarator != null)
			{
				AcceptNode(declarator, visitor);
			}
			if (leftBraceToken != null)
			{
				AcceptToken(leftBraceToken, visitor);
			}
			if (accessors != null)
			{
				AcceptNode(accessors, visitor);
			}
			if (rightBraceToken != null)
			{
				AcceptToken(rightBraceToken, visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Only the braces are reset; attributes, modifiers, declarator and accessors stay as
			// they are.
			leftBraceToken = SetToken(leftBraceToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.LeftBrace));
			rightBraceToken = SetToken(rightBraceToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.RightBrace));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTokenText(object token)
		{
			return ((SharpRecognize.IToken) token).GetValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static SharpRecognize.Modifiers ConvertModifiers(object tokens)
		{
			return Parsing.ModifierHelper.ParseModifiers((SharpRecognize.ITokens) tokens);
		}

		/// <summary>
		/// This casts to the concrete CodeModelNodes class, not the interface the property exposes,
		/// so the stored attributes must be that type or the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptAttributes(object attributeSections, object visitor)
		{
			((SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.IAttributeSection>) attributeSections).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}

		/// <summary>
		/// The modifier list must be a CodeModelNodeList, the type the Modifiers setter builds. Any
		/// other ITokens passed to the internal setter makes this cast throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptTokenList(object tokens, object visitor)
		{
			((global::Tokens.Lists.CodeModelNodeList) tokens).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptNode(object node, object visitor)
		{
			((SharpRecognize.ICodeModelNode) node).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptToken(object token, object visitor)
		{
			((SharpRecognize.IToken) token).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}
	}
}
