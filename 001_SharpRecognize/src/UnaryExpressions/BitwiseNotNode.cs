/*
 * Models the ~ operator applied to a unary operand, with the operator held as a token of type Not.
 * Visitors receive the node as an INotExpression, and its children are visited token first, then
 * operand.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;

namespace UnaryExpressions {
	/// <summary>
	/// Node for "~operand". The operand is itself a unary expression, so "~~x" nests one not node
	/// inside another.
	/// </summary>
	internal class BitwiseNotNode : CodeModelNodeBase
		, INotExpression {
		#region Data Members
		private IToken notToken;
		private IUnaryExpression expression;
		#endregion

		#region Constructors
		public BitwiseNotNode() {
		}
		#endregion

		#region Instance Properties Exposing Child Nodes
		/// <summary>
		/// The operand goes through SetNode, while NotToken below is assigned directly.
		/// </summary>
		public IUnaryExpression Expression { get { return this.expression; } set { this.expression = SetNode(this.expression, value); } }
		#endregion

		#region Instance Properties Exposing Tokens
		public IToken NotToken { get { return this.notToken; } internal set { this.notToken = value; } }
		#endregion

		#region ICodeModelNode implementation

		public override void Accept(ICodeModelVisitor visitor) {
			// The cast selects the visitor's overload for INotExpression.
			visitor.Visit((INotExpression)this);
		}

		internal override void ResetState() {
			// A reset supplies a new Not token; the operand is kept.
			this.notToken = SetToken(this.notToken, new App.Tokens.TypedToken(TokenType.Not));
		}

		#endregion // ICodeModelNode implementation

		#region ICodeModelNodeOwner implementation

		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.notToken != null) {
				this.notToken.Accept(visitor);
			}
			if (this.expression != null) {
				this.expression.Accept(visitor);
			}
		}

		#endregion // ICodeModelNodeOwner implementation
	}
}
