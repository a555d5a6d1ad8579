/*
 * Represents a fixed-size buffer declaration inside a struct. It holds an optional documentation
 * comment, attribute sections, modifier tokens, the fixed keyword, the element type, a
 * comma-separated list of declarators and the closing semicolon. Every part is kept in an object
 * field and cast on read, and node parts go through SetNode, SetNodes or SetSeparatedNodes.
 * Modifiers are read and written as a Modifiers value that is converted to and from the token
 * list, while Construct and DocumentationComment give the declared name and the comment text.
 * Accept routes visitors to the IFixedSizeBufferDeclaration overload, and ResetState rebuilds the
 * fixed and semicolon tokens.
 */
using System;
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace FixedBufferSyntax
{
	/// <summary>
	/// Node for a fixed-size buffer declaration such as "public fixed int A[4], B[8];".
	/// </summary>
	class FixedFieldDeclaration : CodeModel.Nodes.CodeModelNodeBase, Documentation.IDocumentedConstruct, ICodeModelNode, ICodeModelNodeOwner, IFixedSizeBufferDeclaration, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		private object documentationCommentToken;

		private object attributes;

		private object modifierTokens;

		private object fixedToken;

		private object type;

		private object declarators;

		private object semicolonToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FixedFieldDeclaration()
		{
		}

		/// <summary>
		/// Read-only here; the field is set through AppendToken or the DocumentationComment setter.
		/// </summary>
		public IToken DocumentationCommentToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)documentationCommentToken;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AppendToken(IToken value)
		{
			documentationCommentToken = value;
		}

		/// <summary>
		/// Reads the first declarator only, so for "fixed int A[4], B[8];" it yields A.
		/// </summary>
		public string Construct
		{
			// Declarators must be set, or this read fails on a null reference.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => Declarators.Items[0].Identifier;
		}

		public string DocumentationComment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// With no comment token the text is null rather than an empty string.
				if (documentationCommentToken == null)
					return null;

				return ((IToken)documentationCommentToken).GetValue().ToString();
			}
			// Null is passed to SetToken as is; any other text is wrapped in a new
			// DocumentationComment token.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => documentationCommentToken = SetToken(documentationCommentToken, value == null ? null : new TypedToken(TokenType.DocumentationComment, value));
		}

		public ICodeModelNodes<IAttributeSection> Attributes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ICodeModelNodes<IAttributeSection>)attributes;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => attributes = SetNodes(attributes, value);
		}

		public ITokens ModifierTokens
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ITokens)modifierTokens;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => modifierTokens = value;
		}

		public IToken FixedToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)fixedToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => fixedToken = value;
		}

		public IType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IType)type;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => type = SetNode(type, value);
		}

		public ISeparatedCodeModelNodes<IFixedSizeBufferDeclarator> Declarators
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ISeparatedCodeModelNodes<IFixedSizeBufferDeclarator>)declarators;
			// Comma is the separator, matching the A[4], B[8] form.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => declarators = SetSeparatedNodes(declarators, value, TokenType.Comma);
		}

		public IToken SemicolonToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)semicolonToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => semicolonToken = value;
		}

		/// <summary>
		/// Parsed again from the modifier tokens on every read; setting it rebuilds them.
		/// </summary>
		public Modifiers Modifiers
		{
			// Because the value is parsed on each read, a change made through ModifierTokens shows
			// up here without further steps.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => Parsing.ModifierHelper.ParseModifiers((ITokens)modifierTokens);
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The list starts null and AddModifierItems receives it by reference, so whatever
				// list it assigns is what SetTokens then receives along with the old modifier
				// tokens.
				Tokens.Lists.CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
				modifierTokens = SetTokens(modifierTokens, tokens);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IFixedSizeBufferDeclaration)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The documentation comment token is not part of the visit. The other parts are
			// visited in source order: attributes, modifiers, fixed, type, declarators, semicolon.
			if (attributes != null)
				((CodeModelNodes<IAttributeSection>)attributes).Accept(visitor);

			if (modifierTokens != null)
				((Tokens.Lists.CodeModelNodeList)modifierTokens).Accept(visitor);

			if (fixedToken != null)
				((IToken)fixedToken).Accept(visitor);

			if (type != null)
				((ICodeModelNode)type).Accept(visitor);

			if (declarators != null)
				((SeparatedCodeModelNodes<IFixedSizeBufferDeclarator>)declarators).Accept(visitor);

			if (semicolonToken != null)
				((IToken)semicolonToken).Accept(visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Only the keyword and semicolon have fixed spellings; attributes, modifiers, type and
			// declarators are left as they are.
			fixedToken = SetToken(fixedToken, new TypedToken(TokenType.Fixed));
			semicolonToken = SetToken(semicolonToken, new TypedToken(TokenType.Semicolon));
		}
	}
}
