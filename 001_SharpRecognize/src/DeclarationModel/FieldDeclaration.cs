/*
 * Represents a field member declaration as a node holding attributes, modifier tokens, a type, a
 * comma-separated list of variable declarators and the closing semicolon, plus a documentation
 * comment token attached apart from them. Every part is kept in an object field and cast back to
 * its interface on read. Node parts are set through the base's SetNode, SetNodes or
 * SetSeparatedNodes, while the internally set tokens are stored as given. Accept dispatches the
 * node as IFieldDeclaration, and VisitChildNodes walks the parts.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace DeclarationModel
{
	/// <summary>
	/// Node for a field member declaration such as "private int a = 1, b;".
	/// </summary>
	class FieldDeclaration : CodeModel.Nodes.CodeModelNodeBase, Documentation.IDocumentedConstruct, IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IFieldDeclaration, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		private object documentationCommentToken;

		private object attributes;

		private object modifierTokens;

		private object type;

		private object declarators;

		private object semicolonToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FieldDeclaration()
		{
		}

		public IToken DocumentationCommentToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)documentationCommentToken;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AppendToken(IToken value)
		{
			// Replaces any earlier documentation comment token directly, bypassing the SetToken
			// call that the DocumentationComment setter makes.
			documentationCommentToken = value;
		}

		/// <summary>
		/// Reads the first declarator only, so for "int a, b;" it yields a.
		/// </summary>
		public string Construct
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => Declarators.Items[0].Identifier;
		}

		public string DocumentationComment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (documentationCommentToken == null)
					return null;

				return ((IToken)documentationCommentToken).GetValue().ToString();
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

		public IType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IType)type;
			[MethodImpl(MethodImplOptions.NoInlining)] set => type = SetNode(type, value);
		}

		public ISeparatedCodeModelNodes<IVariableDeclarator> Declarators
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ISeparatedCodeModelNodes<IVariableDeclarator>)declarators;
			// Comma is passed as the separator token type of the declarator list, which matches a
			// source form such as a = 1, b.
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
			get => Parsing.ModifierHelper.ParseModifiers((ITokens)modifierTokens);
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The list starts from null and is filled only from value, so setting Modifiers
				// replaces all the modifier tokens; reading the property back parses them again
				// with ParseModifiers.
				Tokens.Lists.CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
				modifierTokens = SetTokens(modifierTokens, tokens);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IFieldDeclaration)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The documentation comment token is not part of the visit. The other parts are
			// visited in source order: attributes, modifiers, type, declarators, semicolon.
			if (attributes != null)
				((CodeModelNodes<IAttributeSection>)attributes).Accept(visitor);

			// The stored modifier and declarator lists must be a CodeModelNodeList and a
			// SeparatedCodeModelNodes<IVariableDeclarator>, or these casts throw
			// InvalidCastException.
			if (modifierTokens != null)
				((Tokens.Lists.CodeModelNodeList)modifierTokens).Accept(visitor);

			if (type != null)
				((ICodeModelNode)type).Accept(visitor);

			if (declarators != null)
				((SeparatedCodeModelNodes<IVariableDeclarator>)declarators).Accept(visitor);

			if (semicolonToken != null)
				((IToken)semicolonToken).Accept(visitor);
		}

		/// <summary>
		/// A declaration made in code gets its semicolon.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			semicolonToken = SetToken(semicolonToken, new App.Tokens.TypedToken(TokenType.Semicolon));
		}
	}
}
