using System.Xml.Serialization;

namespace SharpRecognize.Syntax.Statements {
	/// <summary>
	/// Node for a continue statement. Either token may be null, and VisitChildNodes then skips it
	/// without reporting anything.
	/// </summary>
	internal class ContinueStatement : global::CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IContinueStatement, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner {
		private IToken continueToken;
		private IToken semicolonToken;

		/// <summary>
		/// The token that represents 'continue' keyword.
		/// </summary>
		public IToken ContinueToken {
			get { return this.continueToken; }
			internal set { this.continueToken = value; }
		}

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
			visitor.Visit((IContinueStatement)this);
		}

		/// <summary>
		/// A continue statement built in code gets its keyword and semicolon.
		/// </summary>
		internal override void ResetState() {
			this.continueToken = SetToken(this.continueToken, new global::App.Tokens.TypedToken(TokenType.Continue));
			this.semicolonToken = SetToken(this.semicolonToken, new global::App.Tokens.TypedToken(TokenType.Semicolon));
		}

		/// <summary>
		/// Visits child tokens and nodes.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// 'continue' is visited before ';', which is their order in the source, so a visitor
			// walking this node sees tokens in source order.
			if (ContinueToken != null) {
				this.ContinueToken.Accept(visitor);
			}

			if (SemicolonToken != null) {
				this.SemicolonToken.Accept(visitor);
			}
		}
		#endregion
	}
}
