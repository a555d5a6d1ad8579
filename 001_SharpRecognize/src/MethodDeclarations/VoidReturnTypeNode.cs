using SharpRecognize;

namespace MethodDeclarations {
	/// <summary>
	/// Node for the 'void' return type of a method or delegate.
	/// </summary>
	internal class VoidReturnTypeNode : global::CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IReturnType, ITokenOwner, IVoidReturnType {
		private IToken voidToken;

		/// <summary>
		/// The token that represents the 'void' keyword.
		/// </summary>
		public IToken VoidToken {
			get { return this.voidToken; }
			internal set { this.voidToken = value; }
		}

		#region ICodeModelNode
		/// <summary>
		/// Implements Visitor pattern.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IVoidReturnType)this);
		}

		/// <summary>
		/// Visits child tokens and nodes.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.voidToken != null) {
				this.voidToken.Accept(visitor);
			}
		}

		/// <summary>
		/// A node made in code gets its 'void' keyword.
		/// </summary>
		internal override void ResetState() {
			this.voidToken = this.SetToken(this.voidToken, new global::App.Tokens.TypedToken(TokenType.Void));
		}
		#endregion
	}
}
