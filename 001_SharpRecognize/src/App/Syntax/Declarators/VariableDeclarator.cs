/*
 * Models one declared variable as a syntax node: an identifier token, an optional '=' token and an
 * optional initializer node. The Identifier string is read from and written to the identifier
 * token, and setting Initializer keeps the '=' token in step with it. VisitChildNodes hands a
 * visitor the identifier, the '=' and the initializer in source order, skipping any that are null.
 */
using SharpRecognize;
using CodeModel.Nodes;

namespace App.Syntax.Declarators
{
	internal class VariableDeclarator : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IVariableDeclarator
	{
		private IToken identifierToken;

		public IToken IdentifierToken {
			get {
				return this.identifierToken;
			}
			// Assigns the field directly, without the SetToken call that the Identifier setter
			// uses.
			internal set {
				this.identifierToken = value;
			}
		}

		private IToken assignToken;

		public IToken AssignToken {
			get {
				return this.assignToken;
			}
			internal set {
				this.assignToken = value;
			}
		}

		private IVariableInitializer initializer;

		public IVariableInitializer Initializer {
			get {
				return this.initializer;
			}
			set {
				this.initializer = this.SetNode(this.initializer, value);
				// The '=' goes with the initializer: it is made when an initializer is set and
				// there is none yet, and dropped when the initializer is removed.
				if (value == null)
					this.assignToken = this.SetToken(this.assignToken, (IToken) null);
				else if (this.assignToken == null)
					this.assignToken = this.SetToken(this.assignToken, new App.Tokens.TypedToken(TokenType.Assign));
			}
		}

		/// <summary>
		/// Reading gives null when there is no identifier token, and otherwise the token's value as
		/// text; writing null clears the token, and any other string becomes a new Identifier
		/// token.
		/// </summary>
		public string Identifier {
			get {
				if (this.IdentifierToken == null)
					return null;
				return this.IdentifierToken.GetValue().ToString();
			}
			set {
				this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			visitor.Visit ((IVariableDeclarator) this);
		}

		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			if (this.IdentifierToken != null)
				this.IdentifierToken.Accept (visitor);
			if (this.AssignToken != null)
				this.AssignToken.Accept (visitor);
			if (this.Initializer != null)
				this.Initializer.Accept (visitor);
		}

		/// <summary>
		/// Nothing is rebuilt here because the '=' token is created by the Initializer setter,
		/// which ties it to the presence of an initializer.
		/// </summary>
		internal override void ResetState () {
		}
	}
}
