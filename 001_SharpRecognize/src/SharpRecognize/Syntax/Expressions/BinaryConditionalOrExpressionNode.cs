using SharpRecognize;

namespace SharpRecognize.Syntax.Expressions {
	/// <summary>
	/// Node for a || b. The left side is itself a conditional-or expression and the right side is
	/// a conditional-and expression, so a || b || c nests to the left as (a || b) || c.
	/// </summary>
	internal class BinaryConditionalOrExpressionNode : global::CodeModel.Nodes.CodeModelNodeBase, global::CodeModel.Expressions.ICodeElement, IAnonymousFunctionBody, IArgument, IBinaryConditionalOrExpression, ICodeModelNode, ICodeModelNodeOwner, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer {
		private IConditionalOrExpression leftExpression;
		private IToken conditionalOrToken;
		private IConditionalAndExpression rightExpression;

		/// <summary>
		/// The left-hand side expression.
		/// </summary>
		public IConditionalOrExpression LeftExpression {
			get { return this.leftExpression; }
			set { this.leftExpression = SetNode(this.leftExpression, value); }
		}

		/// <summary>
		/// The token that represents the conditional or '||' operator.
		/// </summary>
		public IToken ConditionalOrToken {
			get { return this.conditionalOrToken; }
			internal set { this.conditionalOrToken = value; }
		}

		/// <summary>
		/// The right-hand side expression.
		/// </summary>
		public IConditionalAndExpression RightExpression {
			get { return this.rightExpression; }
			set { this.rightExpression = SetNode(this.rightExpression, value); }
		}

		#region ICodeModelNode
		/// <summary>
		/// Implements Visitor pattern.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IBinaryConditionalOrExpression)this);
		}

		/// <summary>
		/// Creates the operator token of a node built in code.
		/// </summary>
		internal override void ResetState() {
			this.conditionalOrToken = SetToken(this.conditionalOrToken, new global::App.Tokens.TypedToken(TokenType.ConditionalOr));
		}

		/// <summary>
		/// Visits child tokens and nodes.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// The order is left operand, then operator, then right operand, which is source order.
			// A null part is skipped silently.
			if (leftExpression != null) {
				this.leftExpression.Accept(visitor);
			}

			if (conditionalOrToken != null) {
				this.conditionalOrToken.Accept(visitor);
			}

			if (rightExpression != null) {
				this.rightExpression.Accept(visitor);
			}
		}
		#endregion
	}
}
