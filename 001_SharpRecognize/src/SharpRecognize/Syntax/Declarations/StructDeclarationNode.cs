using System.Xml.Serialization;

using SharpRecognize.Implementation;

namespace SharpRecognize.Syntax.Declarations {
	/// <summary>
	/// Part of grammar rule 'struct-declaration'
	/// </summary>
	internal class StructDeclarationNode : global::CodeModel.Declarations.TerminatorNode, global::Documentation.IDocumentedConstruct, IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, INamespaceMemberDeclaration, IStructDeclaration, IStructMemberDeclaration, ITokenOwner, ITypeDeclaration {
		private IToken documentationCommentToken;
		private global::Tokens.Lists.CodeModelNodeList modifierTokens;
		private IToken partialToken;
		private IToken structToken;
		private IToken identifierToken;
		private ITypeParameterList typeParameterList;
		private IStructInterfaces structInterfaces;
		private CodeModelNodes<ITypeParameterConstraintsClause> constraintsClauses;
		private IStructBody structBody;

		/// <summary>
		/// The token that represents the documentation comment.
		/// </summary>
		public IToken DocumentationCommentToken {
			get { return this.documentationCommentToken; }
		}

		/// <summary>
		/// Assigns the token that represents the documentation comment.
		/// </summary>
		public void AppendToken(IToken value) {
			// This overwrites the field rather than adding to it, so only the last token passed in
			// is kept.
			this.documentationCommentToken = value;
		}

		/// <summary>
		/// The name of the documented construct.
		/// </summary>
		public string Construct {
			// This is the identifier text, so it is null whenever there is no identifier token.
			get { return Identifier; }
		}

		/// <summary>
		/// Documentation comment text, or null when there is none.
		/// </summary>
		public string DocumentationComment {
			get {
				if (documentationCommentToken == null) {
					return null;
				}

				return documentationCommentToken.GetValue().ToString();
			}
			set { this.documentationCommentToken = this.SetToken(this.documentationCommentToken, value == null ? null : new global::App.Tokens.TypedToken(TokenType.DocumentationComment, value)); }
		}

		/// <summary>
		/// Modifier tokens
		/// </summary>
		public ITokens ModifierTokens {
			// The list is cast to ITokens on every read. The cast throws InvalidCastException if
			// the stored list does not implement ITokens.
			get { return this.modifierTokens; }
			internal set { this.modifierTokens = (global::Tokens.Lists.CodeModelNodeList)value; }
		}

		/// <summary>
		/// Token that represents the 'partial' token. This property returns null
		/// when the entire structure is not partial.
		/// </summary>
		public IToken PartialToken {
			get { return this.partialToken; }
			internal set { this.partialToken = value; }
		}

		/// <summary>
		/// Token that represents the 'struct' token.
		/// </summary>
		public IToken StructToken {
			get { return this.structToken; }
			internal set { this.structToken = value; }
		}

		/// <summary>
		/// The token that represents the identifier.
		/// </summary>
		public IToken IdentifierToken {
			get { return this.identifierToken; }
			internal set { this.identifierToken = value; }
		}

		/// <summary>
		/// The generic type parameters of this struct if this is a generic
		/// struct otherwise 'null'.
		/// </summary>
		public ITypeParameterList TypeParameterList {
			get { return this.typeParameterList; }
			set { this.typeParameterList = this.SetNode(this.typeParameterList, value); }
		}

		/// <summary>
		/// The inheritance specification.
		/// </summary>
		public IStructInterfaces Interfaces {
			get { return this.structInterfaces; }
			set { this.structInterfaces = this.SetNode(this.structInterfaces, value); }
		}

		/// <summary>
		/// A list of constraint clauses.
		/// </summary>
		public ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses {
			get { return this.constraintsClauses; }
			set { this.constraintsClauses = this.SetNodes(this.constraintsClauses, value); }
		}

		/// <summary>
		/// The structure body.
		/// </summary>
		public IStructBody Body {
			get { return this.structBody; }
			set { this.structBody = this.SetNode(this.structBody, value); }
		}

		/// <summary>
		/// Convenience property that returns a bit field of all specified modifiers.
		/// </summary>
		public Modifiers Modifiers {
			get {
				// The bit field is rebuilt from the modifier tokens on every read and is not
				// cached.
				return global::Parsing.ModifierHelper.ParseModifiers(this.ModifierTokens);
			}
			set {
				global::Tokens.Lists.CodeModelNodeList tokens = null;
				global::Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
				this.modifierTokens = this.SetTokens(this.modifierTokens, tokens);
			}
		}

		/// <summary>
		/// Convenience property that returns 'true' when this is a partial struct, otherwise
		/// 'false'.
		/// </summary>
		public bool Partial {
			get {
				// This depends only on partialToken, so setting PartialToken to null makes the
				// struct read as non-partial.
				return (partialToken != null);
			}
			set { this.partialToken = this.SetToken(this.partialToken, value ? (this.partialToken ?? new global::App.Tokens.TypedToken(TokenType.Partial)) : null); }
		}

		/// <summary>
		/// Convenience property that returns the structure's name (identifier).
		/// </summary>
		public string Identifier {
			get {
				if (identifierToken == null) {
					return null;
				}

				return identifierToken.GetValue().ToString();
			}
			set { this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new global::App.Tokens.TypedToken(TokenType.Identifier, value)); }
		}

		#region ICodeModelNode
		/// <summary>
		/// Implements Visitor pattern.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IStructDeclaration)this);
		}

		/// <summary>
		/// Visits child tokens and nodes.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// Children are visited in declaration order: attributes, modifiers, partial, struct,
			// name, type parameters, interfaces, constraints, body, then the optional semicolon.
			// The documentation comment token is not visited.
			if (attributeSections != null) {
				this.attributeSections.Accept(visitor);
			}

			if (modifierTokens != null) {
				this.modifierTokens.Accept(visitor);
			}

			if (partialToken != null) {
				this.partialToken.Accept(visitor);
			}

			if (structToken != null) {
				this.structToken.Accept(visitor);
			}

			if (identifierToken != null) {
				this.identifierToken.Accept(visitor);
			}

			if (typeParameterList != null) {
				this.typeParameterList.Accept(visitor);
			}

			if (structInterfaces != null) {
				this.structInterfaces.Accept(visitor);
			}

			if (constraintsClauses != null) {
				this.constraintsClauses.Accept(visitor);
			}

			if (structBody != null) {
				this.structBody.Accept(visitor);
			}

			if (semicolonToken != null) {
				this.semicolonToken.Accept(visitor);
			}
		}

		/// <summary>
		/// A declaration made in code gets its 'struct' keyword.
		/// </summary>
		internal override void ResetState() {
			this.structToken = this.SetToken(this.structToken, new global::App.Tokens.TypedToken(TokenType.Struct));
		}
		#endregion
	}
}
