/*
 * Models a local constant declaration used as a statement: the declaration node followed by its
 * closing semicolon token. The declaration is stored through SetNode, while the semicolon can be
 * assigned directly from inside the assembly or rebuilt by ResetState. A visit passes the
 * declaration first, then the semicolon.
 */
using App.Tokens;
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;

namespace Statements {
	internal class LocalConstantDeclarationStatement : CodeModelNodeBase
		, ILocalConstantDeclarationStatement {
		#region Data Members
		private ILocalConstantDeclaration declaration;
		private IToken semicolonToken;
		#endregion

		#region Constructors
		public LocalConstantDeclarationStatement() {
		}
        #endregion

		#region Instance Properties Exposing Child Nodes
		/// <summary>
		/// The setter keeps what SetNode returns for the current and the new declaration, null
		/// included.
		/// </summary>
		public ILocalConstantDeclaration Declaration { get { return this.declaration; } set { this.declaration = SetNode(this.declaration, value); } }
		#endregion

		#region Instance Properties Exposing Tokens
		/// <summary>
		/// Stores the token as given, without going through SetToken as ResetState does.
		/// </summary>
		public IToken SemicolonToken { get { return this.semicolonToken; } internal set { this.semicolonToken = value; } }
		#endregion

		#region Instance Properties Exposing Token Values
		#endregion

		#region ICodeModelNode implementation

		public override void Accept(ICodeModelVisitor visitor) {
			// The cast picks the visitor's overload for ILocalConstantDeclarationStatement.
			visitor.Visit((ILocalConstantDeclarationStatement)this);
		}

		/// <summary>
		/// A statement built in code gets its semicolon.
		/// </summary>
		internal override void ResetState() {
			this.semicolonToken = SetToken(this.semicolonToken, new TypedToken(TokenType.Semicolon));
		}

		#endregion // ICodeModelNode implementation

		#region ICodeModelNodeOwner implementation

		/// <summary>
		/// Either part is skipped when null, so a node still missing its declaration can be
		/// visited.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.declaration != null) {
				this.declaration.Accept(visitor);
			}
			if (this.semicolonToken != null) {
				this.semicolonToken.Accept(visitor);
			}
		}

		#endregion // ICodeModelNodeOwner implementation

		#region Instance Properties
		#endregion // Instance Properties

		#region Instance Properties Hiding Base Class Properties
		#endregion Instance Properties Hiding Base Class Properties

		#region Instance Properties Hiding Base Class Properties
		#endregion Instance Properties Hiding Base Class Properties
	}
}
