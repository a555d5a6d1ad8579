/*
 * Models a division expression as a left multiplicative operand, a Div token and a right unary
 * operand. Accept dispatches the node as IDivExpression, and VisitChildNodes walks left, token and
 * right in source order, skipping any null part.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Expressions;
using CodeModel.Nodes;

namespace Expressions {
	internal class DivExpressionNode : CodeModelNodeBase
		, ICodeElement, IDivExpression {
		#region Data Members
		private IMultiplicativeExpression leftExpression;
		private IToken divToken;
		private IUnaryExpression rightExpression;
		#endregion

		#region Constructors
		public DivExpressionNode() {
		}
        #endregion

		#region Instance Properties Exposing Tokens
		/// <summary>
		/// The Div token setter is internal and stores the token as given, without SetToken.
		/// </summary>
		public IToken DivToken { get { return this.divToken; } internal set { this.divToken = value; } }
		#endregion

		#region Instance Properties Exposing Token Values
		#endregion

		#region ICodeModelNode implementation

		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IDivExpression)this);
		}

		internal override void ResetState() {
			// Only the operator token is rebuilt, through SetToken, and the operands keep whatever
			// was set.
			this.divToken = SetToken(this.divToken, new App.Tokens.TypedToken(TokenType.Div));
		}

		#endregion // ICodeModelNode implementation

		#region ICodeModelNodeOwner implementation

		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.leftExpression != null) {
				this.leftExpression.Accept(visitor);
			}
			if (this.divToken != null) {
				this.divToken.Accept(visitor);
			}
			if (this.rightExpression != null) {
				this.rightExpression.Accept(visitor);
			}
		}

		#endregion // ICodeModelNodeOwner implementation

		#region Instance Properties
		/// <summary>
		/// Operands are replaced through SetNode; the left accepts a multiplicative expression,
		/// while the right is limited to a unary one.
		/// </summary>
		public IMultiplicativeExpression LeftExpression { get { return this.leftExpression; } set { this.leftExpression = SetNode(this.leftExpression, value); } }
		public IUnaryExpression RightExpression { get { return this.rightExpression; } set { this.rightExpression = SetNode(this.rightExpression, value); } }

		#endregion // Instance Properties

		#region Instance Properties Hiding Base Class Properties
		#endregion Instance Properties Hiding Base Class Properties

		#region Instance Properties Hiding Base Class Properties
		#endregion Instance Properties Hiding Base Class Properties
	}
}
