/*
 * Models a constant field declaration such as `[A] public const int X = 1, Y = 2;` with an
 * optional documentation comment. Parsing code fills the const, modifier and semicolon tokens
 * through internal setters, while Attributes, Type and Declarators go through the base SetNode,
 * SetNodes and SetSeparatedNodes helpers. ResetState supplies the const and semicolon tokens for a
 * declaration made in code. Modifiers is a view over the modifier tokens: it is parsed on each
 * read and rebuilt as a fresh token list on each write. The documentation comment is kept as a
 * separate token that VisitChildNodes does not walk.
 */
using System;
using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace DeclarationModel
{
	class ConstantDeclarationNode : CodeModel.Nodes.CodeModelNodeBase, Documentation.IDocumentedConstruct, IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IConstantDeclaration, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		private object documentationCommentToken;

		private object attributes;

		private object modifierTokens;

		private object constToken;

		private object type;

		private object declarators;

		private object semicolonToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConstantDeclarationNode()
		{
		}

		public IToken DocumentationCommentToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)documentationCommentToken;
		}

		/// <summary>
		/// Assigns the token directly without SetToken, so it replaces any earlier documentation
		/// comment token rather than adding to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AppendToken(IToken value)
		{
			documentationCommentToken = value;
		}

		/// <summary>
		/// Reads the identifier of the first declarator only, so `const int X = 1, Y = 2;` yields
		/// X's identifier. Declarators must be set before this is read.
		/// </summary>
		public string Construct
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (string)GetIdentifier(Declarators.Items[0]);
		}

		public string DocumentationComment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// With no token stored, the property returns null rather than an empty string.
				if (documentationCommentToken == null)
					return null;

				return GetTokenText(documentationCommentToken).ToString();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => documentationCommentToken = SetToken(documentationCommentToken, value == null ? null : new App.Tokens.TypedToken(TokenType.DocumentationComment, value));
		}

		public ICodeModelNodes<IAttributeSection> Attributes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ICodeModelNodes<IAttributeSection>)attributes;
			[MethodImpl(MethodImplOptions.NoInlining)] set => attributes = SetNodes(attributes, value);
		}

		public ITokens ModifierTokens
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ITokens)modifierTokens;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => modifierTokens = value;
		}

		public IToken ConstToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)constToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => constToken = value;
		}

		public IType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IType)type;
			[MethodImpl(MethodImplOptions.NoInlining)] set => type = SetNode(type, value);
		}

		public ISeparatedCodeModelNodes<IConstantDeclarator> Declarators
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ISeparatedCodeModelNodes<IConstantDeclarator>)declarators;
			[MethodImpl(MethodImplOptions.NoInlining)] set => declarators = SetSeparatedNodes(declarators, value, TokenType.Comma);
		}

		public IToken SemicolonToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)semicolonToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => semicolonToken = value;
		}

		public Modifiers Modifiers
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => ResolveModifiers(modifierTokens);
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The list starts as null and AddModifierItems fills it by reference from the
				// flags in value. The finished list then replaces the stored modifier tokens
				// through SetTokens.
				Tokens.Lists.CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
				modifierTokens = SetTokens(modifierTokens, tokens);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			AcceptConstantDeclaration(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Children are visited in source order (attributes, modifiers, const, type,
			// declarators, semicolon), and each is skipped when null.
			if (attributes != null)
				AcceptAttributes(attributes, visitor);

			if (modifierTokens != null)
				AcceptModifiers(modifierTokens, visitor);

			if (constToken != null)
				AcceptToken(constToken, visitor);

			if (type != null)
				AcceptNode(type, visitor);

			if (declarators != null)
				AcceptDeclarators(declarators, visitor);

			if (semicolonToken != null)
				AcceptToken(semicolonToken, visitor);
		}

		/// <summary>
		/// A declaration made in code gets its const keyword and its semicolon.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			constToken = SetToken(constToken, new App.Tokens.TypedToken(TokenType.Const));
			semicolonToken = SetToken(semicolonToken, new App.Tokens.TypedToken(TokenType.Semicolon));
		}

		/// <summary>
		/// Used by Construct; the identifier comes back as object, and Construct casts it to
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal object GetIdentifier(object declarator)
		{
			return ((IConstantDeclarator)declarator).Identifier;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal object GetTokenText(object token)
		{
			return ((IToken)token).GetValue();
		}

		/// <summary>
		/// ParseModifiers turns the modifier tokens back into a Modifiers value, so the Modifiers
		/// getter recomputes it on every read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal Modifiers ResolveModifiers(object tokens)
		{
			return Parsing.ModifierHelper.ParseModifiers((ITokens)tokens);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptConstantDeclaration(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IConstantDeclaration)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptAttributes(object sections, object visitor)
		{
			((CodeModelNodes<IAttributeSection>)sections).Accept((ICodeModelVisitor)visitor);
		}

		/// <summary>
		/// The modifier tokens must hold a CodeModelNodeList, not only an ITokens, or this cast
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptModifiers(object tokens, object visitor)
		{
			((Tokens.Lists.CodeModelNodeList)tokens).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptDeclarators(object nodes, object visitor)
		{
			((SeparatedCodeModelNodes<IConstantDeclarator>)nodes).Accept((ICodeModelVisitor)visitor);
		}
	}
}
