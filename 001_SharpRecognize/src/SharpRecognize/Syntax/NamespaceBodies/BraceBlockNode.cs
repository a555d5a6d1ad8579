using System.Xml.Serialization;

using SharpRecognize.Implementation;

namespace SharpRecognize.Syntax.NamespaceBodies {
	/// <summary>
	/// Part of grammar rule 'namespace-body'
	/// </summary>
	internal class BraceBlockNode : global::CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, INamespaceBody, ITokenOwner {
		/// <summary>
		/// Node for a braced namespace body. Any of the three lists may be null, and a null list is
		/// skipped when visiting.
		/// </summary>
		private IToken leftBraceToken;
		private CodeModelNodes<IExternAliasDirective> externAliasDirectives;
		private CodeModelNodes<IUsingDirective> usingDirectives;
		private CodeModelNodes<INamespaceMemberDeclaration> namespaceMemberDeclarations;
		private IToken rightBraceToken;

		/// <summary>
		/// The token that represents the '{' token.
		/// </summary>
		public IToken LeftBraceToken {
			get { return this.leftBraceToken; }
			internal set { this.leftBraceToken = value; }
		}

		/// <summary>
		/// A list of extern alias declarations if any, otherwise 'null'.
		/// </summary>
		public ICodeModelNodes<IExternAliasDirective> ExternAliasDirectives {
			get { return this.externAliasDirectives; }
			set { this.externAliasDirectives = this.SetNodes(this.externAliasDirectives, value); }
		}

		/// <summary>
		/// A collection of using directives if any, otherwise 'null'.
		/// </summary>
		public ICodeModelNodes<IUsingDirective> UsingDirectives {
			get { return this.usingDirectives; }
			set { this.usingDirectives = this.SetNodes(this.usingDirectives, value); }
		}

		/// <summary>
		/// A collection of type or namespace declarations if any, otherwise 'null'.
		/// </summary>
		public ICodeModelNodes<INamespaceMemberDeclaration> NamespaceMemberDeclarations {
			get { return this.namespaceMemberDeclarations; }
			set { this.namespaceMemberDeclarations = this.SetNodes(this.namespaceMemberDeclarations, value); }
		}

		/// <summary>
		/// The token that represents the '}' token.
		/// </summary>
		public IToken RightBraceToken {
			get { return this.rightBraceToken; }
			internal set { this.rightBraceToken = value; }
		}

		#region ICodeModelNode
		/// <summary>
		/// Implements Visitor pattern.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((INamespaceBody)this);
		}

		/// <summary>
		/// Visits child tokens and nodes.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// Braces enclose the directives and members, so the left brace is visited first and
			// the right brace last.
			if (leftBraceToken != null) {
				this.leftBraceToken.Accept(visitor);
			}

			// Extern aliases, then using directives, then member declarations is the order C#
			// requires in source. Reordering these calls would make visitors see tokens out of
			// source order.
			if (externAliasDirectives != null) {
				this.externAliasDirectives.Accept(visitor);
			}

			if (usingDirectives != null) {
				this.usingDirectives.Accept(visitor);
			}

			if (namespaceMemberDeclarations != null) {
				this.namespaceMemberDeclarations.Accept(visitor);
			}

			if (rightBraceToken != null) {
				this.rightBraceToken.Accept(visitor);
			}
		}

		/// <summary>
		/// A body made in code gets its two braces.
		/// </summary>
		internal override void ResetState() {
			this.leftBraceToken = this.SetToken(this.leftBraceToken, new global::App.Tokens.TypedToken(TokenType.LeftBrace));
			this.rightBraceToken = this.SetToken(this.rightBraceToken, new global::App.Tokens.TypedToken(TokenType.RightBrace));
		}
		#endregion
	}
}
