using System.Xml.Serialization;

namespace SharpRecognize.Syntax.Expressions {
	/// <summary>
	/// Node for a &amp;&amp; b. The left side is itself a conditional-and expression and the right
	/// side is an inclusive-or expression, so a &amp;&amp; b &amp;&amp; c nests to the left as (a
	/// &amp;&amp; b) &amp;&amp; c.
	/// </summary>
	internal class BinaryConditionalAndExpressionNode : global::CodeModel.Nodes.CodeModelNodeBase, global::CodeModel.Expressions.ICodeElement, IAnonymousFunctionBody, IArgument, IBinaryConditionalAndExpression, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer {
		private IConditionalAndExpression leftExpression;
		private IToken conditionalAndToken;
		private IInclusiveOrExpression rightExpression;

		/// <summary>
		/// The left-hand side expression.
		/// </summary>
		public IConditionalAndExpression LeftExpression {
			get { return this.leftExpression; }
			set { this.leftExpression = SetNode(this.leftExpression, value); }
		}

		/// <summary>
		/// The token that represents the conditional and '&amp;&amp;' operator.
		/// </summary>
		public IToken ConditionalAndToken {
			get { return this.conditionalAndToken; }
			internal set { this.conditionalAndToken = value; }
		}

		/// <summary>
		/// The right-hand side expression.
		/// </summary>
		public IInclusiveOrExpression RightExpression {
			get { return this.rightExpression; }
			set { this.rightExpression = SetNode(this.rightExpression, value); }
		}

		#region ICodeModelNode
		/// <summary>
		/// Implements Visitor pattern.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IBinaryConditionalAndExpression)this);
		}

		/// <summary>
		/// Creates the operator token of a node built in code.
		/// </summary>
		internal override void ResetState() {
			this.conditionalAndToken = SetToken(this.conditionalAndToken, new global::App.Tokens.TypedToken(TokenType.ConditionalAnd));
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

			if (conditionalAndToken != null) {
				this.conditionalAndToken.Accept(visitor);
			}

			if (rightExpression != null) {
				this.rightExpression.Accept(visitor);
			}
		}
		#endregion
	}
}
