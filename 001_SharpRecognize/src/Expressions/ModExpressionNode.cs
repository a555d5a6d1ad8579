/*
 * Models a "left % right" expression with its operator token between the two operand nodes.
 * Operands are stored through SetNode, the token can be assigned directly from within the
 * assembly, and ResetState supplies a fresh Mod token. A visit goes left operand, operator, right
 * operand.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Expressions;
using CodeModel.Nodes;

namespace Expressions {
	/// <summary>
	/// Node for "left % right". The left side is multiplicative and the right side unary, so "a % b
	/// % c" nests as "(a % b) % c".
	/// </summary>
	internal class ModExpressionNode : CodeModelNodeBase
		, ICodeElement, IModExpression {
		#region Data Members
		/// <summary>
		/// Typed as multiplicative so another *, / or % expression can sit on the left; the right
		/// side takes only unary expressions.
		/// </summary>
		private IMultiplicativeExpression leftExpression;
		private IToken modToken;
		private IUnaryExpression rightExpression;
		#endregion

		#region Constructors
		public ModExpressionNode() {
		}
        #endregion

		#region Instance Properties Exposing Tokens
		public IToken ModToken { get { return this.modToken; } internal set { this.modToken = value; } }
		#endregion

		#region Instance Properties Exposing Token Values
		#endregion

		#region ICodeModelNode implementation

		public override void Accept(ICodeModelVisitor visitor) {
			// The cast steers overload resolution to the visitor's IModExpression method.
			visitor.Visit((IModExpression)this);
		}

		internal override void ResetState() {
			// Only the operator is reset; both operands keep their current values.
			this.modToken = SetToken(this.modToken, new App.Tokens.TypedToken(TokenType.Mod));
		}

		#endregion // ICodeModelNode implementation

		#region ICodeModelNodeOwner implementation

		/// <summary>
		/// Each part is visited only if it is non-null, so a half-built node can still be walked.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.leftExpression != null) {
				this.leftExpression.Accept(visitor);
			}
			if (this.modToken != null) {
				this.modToken.Accept(visitor);
			}
			if (this.rightExpression != null) {
				this.rightExpression.Accept(visitor);
			}
		}

		#endregion // ICodeModelNodeOwner implementation

		#region Instance Properties
		/// <summary>
		/// Both operand setters keep whatever SetNode returns from the current and the new value.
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
