/*
 * Models a class declaration node made of a documentation comment, modifiers, an optional partial
 * keyword, the class keyword, a name, type parameters, a base list, constraint clauses and a body.
 * String and flag properties such as Identifier, Partial, Modifiers and DocumentationComment are
 * views over the underlying tokens: they read those tokens on demand and replace them on write.
 * Child nodes are set through SetNode or SetNodes. VisitChildNodes walks attributes, tokens and
 * nodes in source order, ending with a trailing semicolon, and ResetState restores only the class
 * keyword token.
 */
using SharpRecognize;
using Documentation;
using Parsing;
using CodeModel.Declarations;
using App.Tokens;

namespace Syntax.Declarations
{
	internal class ClassDeclarationNode : TerminatorNode, IDocumentedConstruct, IClassDeclaration, IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, INamespaceMemberDeclaration, IStructMemberDeclaration, ITokenOwner, ITypeDeclaration
	{
		public IToken DocumentationCommentToken
		{
			get;
			private set;
		}

		/// <summary>
		/// Stores the given token as the documentation comment, replacing any earlier one rather
		/// than combining them.
		/// </summary>
		public void AppendToken(IToken token)
		{
			DocumentationCommentToken = token;
		}

		/// <summary>
		/// Mirrors Identifier, so it is null when the class has no identifier token.
		/// </summary>
		public string Construct
		{
			get
			{
				return Identifier;
			}
		}

		/// <summary>
		/// Reads the comment text from the token's value and yields null when there is no token;
		/// assigning null removes the token.
		/// </summary>
		public string DocumentationComment
		{
			get
			{
				if (DocumentationCommentToken == null)
					return null;
				return DocumentationCommentToken.GetValue().ToString();
			}
			set
			{
				DocumentationCommentToken = SetToken(DocumentationCommentToken, value == null ? null : new TypedToken(TokenType.DocumentationComment, value));
			}
		}

		public ITokens ModifierTokens
		{
			get;
			internal set;
		}

		public IToken PartialToken
		{
			get;
			internal set;
		}

		public IToken ClassToken
		{
			get;
			internal set;
		}

		public IToken IdentifierToken
		{
			get;
			internal set;
		}

		public ITypeParameterList TypeParameterList
		{
			get { return typeParameterList; }
			set { typeParameterList = SetNode(typeParameterList, value); }
		}

		private ITypeParameterList typeParameterList;

		public IClassBase Base
		{
			get { return classBase; }
			set { classBase = SetNode(classBase, value); }
		}

		private IClassBase classBase;

		public ICodeModelNodes <ITypeParameterConstraintsClause> ConstraintsClauses
		{
			get { return constraintsClauses; }
			set { constraintsClauses = SetNodes(constraintsClauses, value); }
		}

		private ICodeModelNodes<ITypeParameterConstraintsClause> constraintsClauses;

		public IClassBody Body
		{
			get { return body; }
			set { body = SetNode(body, value); }
		}

		private IClassBody body;

		public SharpRecognize.Modifiers Modifiers
		{
			get
			{
				return ModifierHelper.ParseModifiers(ModifierTokens);
			}
			set
			{
				global::Tokens.Lists.CodeModelNodeList modifierTokens = null;
				ModifierHelper.AddModifierItems(ref modifierTokens, value);
				ModifierTokens = SetTokens(ModifierTokens, modifierTokens);
			}
		}

		/// <summary>
		/// Partial is true exactly when PartialToken exists. Setting it to true keeps an existing
		/// token instead of creating a new one, and setting it to false passes null to SetToken.
		/// </summary>
		public bool Partial
		{
			get
			{
				return PartialToken != null;
			}
			set
			{
				PartialToken = SetToken(PartialToken, value ? (PartialToken ?? new TypedToken(TokenType.Partial)) : null);
			}
		}

		/// <summary>
		/// Setting a name always builds a fresh Identifier token, so Identifier = "Foo" replaces
		/// the old token with one carrying "Foo", while null clears it.
		/// </summary>
		public string Identifier
		{
			get
			{
                if (IdentifierToken == null)
                    return null;
				return IdentifierToken.GetValue().ToString();
			}
			set
			{
				IdentifierToken = SetToken(IdentifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value));
			}
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IClassDeclaration)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (Attributes != null)
			{
				Attributes.Accept(visitor);
			}
			if (ModifierTokens != null)
			{
				ModifierTokens.Accept(visitor);
			}
			if (PartialToken != null)
			{
                PartialToken.Accept(visitor);
			}
			if (ClassToken != null)
			{
                ClassToken.Accept(visitor);
			}
			if (IdentifierToken != null)
			{
                IdentifierToken.Accept(visitor);
			}
			if (TypeParameterList != null)
			{
                TypeParameterList.Accept(visitor);
			}
			if (Base != null)
			{
                Base.Accept(visitor);
			}
			if (ConstraintsClauses != null)
			{
				ConstraintsClauses.Accept(visitor);
			}
			if (Body != null)
			{
                Body.Accept(visitor);
			}
			if (Semicolon != null)
			{
                Semicolon.Accept(visitor);
			}
		}

		internal override void ResetState()
		{
			ClassToken = SetToken(ClassToken, new TypedToken(TokenType.Class));
		}
	}
}
