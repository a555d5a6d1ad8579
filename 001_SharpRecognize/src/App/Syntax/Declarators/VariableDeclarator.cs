using SharpRecognize;
using s;

namespace App.Syntax.Declarators
{
	/// <summary>
	/// Node for one declarator such as "x = value"; the assign token and initializer stay null when
	/// there is no initializer.
	/// </summary>
	internal class VariableDeclarator : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IVariableDeclarator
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
		}

		public string Identifier {
			get {
				if (this.IdentifierToken == null)
					return null;
				return this.IdentifierToken.GetValue().ToString();
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			visitor.Visit (this);
		}

		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			if (this.IdentifierToken != null)
				( (IToken) this.IdentifierToken).Accept (visitor);
			if (this.AssignToken != null)
				( (IToken) this.AssignToken).Accept (visitor);
			if (this.Initializer != null)
				( (ICodeModelNode) this.Initializer).Accept (visitor);
		}

		internal override void NeedsParentheses () {
		}
	}
}
