using SharpRecognize;

namespace SharpRecognize.Syntax.Expressions {
	/// <summary>
	/// Node for a ?? b. The left side is a conditional-or expression and the right side is itself
	/// a null-coalescing expression, so a ?? b ?? c nests to the right as a ?? (b ?? c).
	/// </summary>
	internal class BinaryNullCoalescingExpressionNode : global::CodeModel.Nodes.CodeModelNodeBase, global::CodeModel.Expressions.ICodeElement, IAnonymousFunctionBody, IArgument, IBinaryNullCoalescingExpression, ICodeModelNode, ICodeModelNodeOwner, IConditionalExpression, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer {
		private IConditionalOrExpression leftExpression;
		private IToken nullCoalescingToken;
		private INullCoalescingExpression rightExpression;

		/// <summary>
		/// The left-hand side expression.
		/// </summary>
		public IConditionalOrExpression LeftExpression {
			get { return this.leftExpression; }
			set { this.leftExpression = SetNode(this.leftExpression, value); }
		}

		/// <summary>
		/// The token that represents the null-coalescing '??' operator.
		/// </summary>
		public IToken NullCoalescingToken {
			get { return this.nullCoalescingToken; }
			internal set { this.nullCoalescingToken = value; }
		}

		/// <summary>
		/// The right-hand side expression.
		/// </summary>
		public INullCoalescingExpression RightExpression {
			get { return this.rightExpression; }
			set { this.rightExpression = SetNode(this.rightExpression, value); }
		}

		#region ICodeModelNode
		/// <summary>
		/// Implements Visitor pattern.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IBinaryNullCoalescingExpression)this);
		}

		/// <summary>
		/// Creates the operator token of a node built in code.
		/// </summary>
		internal override void ResetState() {
			this.nullCoalescingToken = SetToken(this.nullCoalescingToken, new global::App.Tokens.TypedToken(TokenType.NullCoalescing));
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

			if (nullCoalescingToken != null) {
				this.nullCoalescingToken.Accept(visitor);
			}

			if (rightExpression != null) {
				this.rightExpression.Accept(visitor);
			}
		}
		#endregion
	}
}
