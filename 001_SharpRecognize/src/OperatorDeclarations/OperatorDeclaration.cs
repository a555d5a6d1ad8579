/*
 * Holds the parts of an operator declaration and hands them to visitors. Each part sits in an
 * object field and is cast to its interface type on read. The modifier members convert between a
 * modifier token list and a Modifiers flag value. VisitChildNodes walks attributes, modifiers,
 * declarator and body in that order.
 */
namespace OperatorDeclarations
{
	using System.Runtime.CompilerServices;


	/// <summary>
	/// Node for an operator declaration: attributes, modifiers, the declarator (unary, binary or
	/// conversion) and the body.
	/// </summary>
	internal class OperatorDeclaration : CodeModel.Nodes.CodeModelNodeBase, Documentation.IDocumentedConstruct, SharpRecognize.IOperatorDeclaration
	{
		/// <summary>
		/// VisitChildNodes never visits this token, so the documentation comment is reached only
		/// through DocumentationCommentToken and DocumentationComment.
		/// </summary>
		private object documentationCommentToken;
		private object attributes;
		private object modifierTokens;
		private object declarator;
		private object body;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OperatorDeclaration()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
		{
			// The cast selects the IOperatorDeclaration overload of Visit, so the visitor sees
			// this node as an operator declaration rather than as a general node.
			visitor.Visit((SharpRecognize.IOperatorDeclaration) this);
		}

		public SharpRecognize.IToken DocumentationCommentToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) documentationCommentToken;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AppendToken(SharpRecognize.IToken token)
		{
			// Overwrites any earlier token rather than adding to it, and stores it without going
			// through SetToken as the DocumentationComment setter does.
			documentationCommentToken = token;
		}

		/// <summary>
		/// An operator has no name of its own, so the construct is named by the operator keyword.
		/// </summary>
		public string Construct
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The keyword text is the same for every operator declaration, whatever the
				// declarator holds.
				return App.Tokens.TypedToken.GetText(SharpRecognize.TokenType.Operator);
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
				return ((SharpRecognize.IToken) documentationCommentToken).GetValue().ToString();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Null is passed to SetToken in place of a token; any other text is wrapped in a
				// new DocumentationComment token.
				documentationCommentToken = SetToken(documentationCommentToken, value == null ? null : new App.Tokens.TypedToken(SharpRecognize.TokenType.DocumentationComment, value));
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
				// Stored as given, without SetTokens; the Modifiers setter is the path that builds
				// the token list itself.
				modifierTokens = value;
			}
		}

		public SharpRecognize.IOperatorDeclarator Declarator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IOperatorDeclarator) declarator;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				declarator = SetNode(declarator, value);
			}
		}

		public SharpRecognize.IStatementListBody Body
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IStatementListBody) body;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				body = SetNode(body, value);
			}
		}

		public SharpRecognize.Modifiers Modifiers
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Derived from the modifier tokens on each read, so it always matches
				// ModifierTokens; no separate flags field has to be kept in step.
				return Parsing.ModifierHelper.ParseModifiers((SharpRecognize.ITokens) modifierTokens);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The list starts null and AddModifierItems fills it by reference from the flags
				// in value; the result replaces the whole earlier modifier list.
				Tokens.Lists.CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
				modifierTokens = SetTokens(modifierTokens, tokens);
			}
		}

		/// <summary>
		/// Children are visited in source order; absent parts are skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
		{
			if (attributes != null)
			{
				((SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.IAttributeSection>) attributes).Accept(visitor);
			}
			if (modifierTokens != null)
			{
				((Tokens.Lists.CodeModelNodeList) modifierTokens).Accept(visitor);
			}
			if (declarator != null)
			{
				((SharpRecognize.ICodeModelNode) declarator).Accept(visitor);
			}
			if (body != null)
			{
				((SharpRecognize.ICodeModelNode) body).Accept(visitor);
			}
		}
	}
}
