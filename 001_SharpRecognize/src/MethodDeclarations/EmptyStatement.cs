using SharpRecognize;

namespace MethodDeclarations {
	/// <summary>
	/// Node for the body of a member that has no statements, such as an abstract or extern method:
	/// a lone semicolon.
	/// </summary>
	internal class EmptyStatement : global::CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmptyStatementListBody, IStatementListBody, ITokenOwner {
		private IToken semicolonToken;

		/// <summary>
		/// The token that represents the semicolon.
		/// </summary>
		public IToken SemicolonToken {
			get { return this.semicolonToken; }
			internal set { this.semicolonToken = value; }
		}

		#region ICodeModelNode
		/// <summary>
		/// Implements Visitor pattern.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IEmptyStatementListBody)this);
		}

		/// <summary>
		/// Visits child tokens and nodes.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.semicolonToken != null) {
				this.semicolonToken.Accept(visitor);
			}
		}

		/// <summary>
		/// A body made in code gets its semicolon.
		/// </summary>
		internal override void ResetState() {
			this.semicolonToken = this.SetToken(this.semicolonToken, new global::App.Tokens.TypedToken(TokenType.Semicolon));
		}
		#endregion
	}
}
