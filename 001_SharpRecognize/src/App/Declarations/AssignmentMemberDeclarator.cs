/*
 * Holds one "Name = value" declarator: an identifier token, an "=" token, and an initializer node.
 * The two tokens are assigned directly through internal setters. The initializer goes through
 * SetNode. Identifier reads or replaces the identifier token by its text.
 */
using SharpRecognize;
using CodeModel.Nodes;

namespace App.Declarations
{
	/// <summary>
	/// Node for one member declarator "Name = value" of an anonymous object initializer.
	/// </summary>
	internal class AssignmentMemberDeclarator : CodeModelNodeBase, IAssignmentMemberDeclarator, ICodeModelNode, ICodeModelNodeOwner, IMemberDeclarator, ITokenOwner
	{
		private IToken identifierToken;

		public IToken IdentifierToken {
			get {
				return this.identifierToken;
			}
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
				// Unlike the tokens, the initializer is attached through SetNode rather than
				// assigned directly.
				this.initializer = this.SetNode (this.initializer, value);
			}
		}

		public string Identifier {
			get {
				if (this.IdentifierToken == null)
					return null;
				// Identifier gives null when there is no token. Otherwise it gives the token's
				// value as a string.
				return this.IdentifierToken.GetValue().ToString();
			}
			set {
				// Setting null clears the token. Any other text is wrapped in a new Identifier
				// token.
				this.identifierToken = this.SetToken (this.identifierToken, value == null ? null : new global::App.Tokens.TypedToken (TokenType.Identifier, value));
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			visitor.Visit ((IAssignmentMemberDeclarator) this);
		}

		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			// The parts are visited in source order (name, "=", initializer), and any missing part
			// is skipped.
			if (this.IdentifierToken != null)
				this.IdentifierToken.Accept (visitor);
			if (this.AssignToken != null)
				this.AssignToken.Accept (visitor);
			if (this.Initializer != null)
				this.Initializer.Accept (visitor);
		}

		/// <summary>
		/// A declarator made in code gets its "=" as a constructed token.
		/// </summary>
		internal override void ResetState () {
			this.assignToken = this.SetToken (this.assignToken, new global::App.Tokens.TypedToken (TokenType.Assign));
		}
	}
}
