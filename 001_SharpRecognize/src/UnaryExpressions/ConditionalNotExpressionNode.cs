/*
 * Models a prefix "!" expression: the operator token and the single unary operand it applies to.
 * The operand is stored through SetNode, the token may be assigned directly inside the assembly,
 * and ResetState replaces it with a new ConditionalNot token. Visiting passes the operator before
 * the operand, matching source order.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;

namespace UnaryExpressions {
	internal class ConditionalNotExpressionNode : CodeModelNodeBase
		, IConditionalNotExpression {
		#region Data Members
		private IToken conditionalNotToken;
		private IUnaryExpression expression;
		#endregion

		#region Constructors
		public ConditionalNotExpressionNode() {
		}
        #endregion

		#region Instance Properties Exposing Child Nodes
		/// <summary>
		/// Typed as a unary expression, so a binary operand has to be wrapped in a unary form such
		/// as a parenthesized expression.
		/// </summary>
		public IUnaryExpression Expression { get { return this.expression; } set { this.expression = SetNode(this.expression, value); } }
		#endregion

		#region Instance Properties Exposing Tokens
		public IToken ConditionalNotToken { get { return this.conditionalNotToken; } internal set { this.conditionalNotToken = value; } }
		#endregion

		#region Instance Properties Exposing Token Values
		#endregion

		#region ICodeModelNode implementation

		public override void Accept(ICodeModelVisitor visitor) {
			// The cast selects the visitor's IConditionalNotExpression overload.
			visitor.Visit((IConditionalNotExpression)this);
		}

		internal override void ResetState() {
			// Only the operator is reset; the operand keeps its current value.
			this.conditionalNotToken = SetToken(this.conditionalNotToken, new App.Tokens.TypedToken(TokenType.ConditionalNot));
		}

		#endregion // ICodeModelNode implementation

		#region ICodeModelNodeOwner implementation

		/// <summary>
		/// The token goes before the operand because "!" is written in front of it; null parts are
		/// skipped.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.conditionalNotToken != null) {
				this.conditionalNotToken.Accept(visitor);
			}
			if (this.expression != null) {
				this.expression.Accept(visitor);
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
