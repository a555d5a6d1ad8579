/*
 * Models a parenthesized expression that also carries a Checked token ahead of the left
 * parenthesis, and reports itself to visitors as ICheckedExpression. It implements nearly every
 * expression-level interface, so it can stand in any operand slot typed by them, such as the
 * IRelationalExpression right side of EqualExpression or the IUnaryExpression left side of the
 * compound assignments. Tokens are set directly by internal code, the inner expression goes
 * through SetNode, and ResetState refills all three token slots.
 */
namespace Expressions.Parenthesized {
	class ParenthesizedExpression : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICheckedExpression, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IPrimaryExpression, SharpRecognize.IPrimaryNoArrayCreationExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IVariableInitializer {
		private object checkedToken;
		private object leftParenthesisToken;
		private object expression;
		private object rightParenthesisToken;

		public SharpRecognize.IToken CheckedToken {
			get { return (SharpRecognize.IToken)checkedToken; }
			internal set { checkedToken = value; }
		}
		public SharpRecognize.IToken LeftParenthesisToken {
			get { return (SharpRecognize.IToken)leftParenthesisToken; }
			internal set { leftParenthesisToken = value; }
		}
		public SharpRecognize.IExpression Expression {
			get { return (SharpRecognize.IExpression)expression; }
			set { expression = SetNode(expression, value); }
		}
		public SharpRecognize.IToken RightParenthesisToken {
			get { return (SharpRecognize.IToken)rightParenthesisToken; }
			internal set { rightParenthesisToken = value; }
		}
		public override void Accept(SharpRecognize.ICodeModelVisitor v) {
			VisitSelf(v, this);
		}
		internal override void ResetState() {
			// Reset gives the node all three tokens, Checked, left and right parenthesis, each
			// typed for its role; the inner expression is left untouched.
			checkedToken = SetToken(checkedToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Checked));
			leftParenthesisToken = SetToken(leftParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.LeftParenthesis));
			rightParenthesisToken = SetToken(rightParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.RightParenthesis));
		}
		/// <summary>
		/// Children are visited as checked token, left parenthesis, inner expression, right
		/// parenthesis, with null slots skipped, so a node whose checked slot is null is walked as
		/// just the parentheses and the expression.
		/// </summary>
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor v) {
			if (checkedToken != null)
				AcceptToken(checkedToken, v);
			if (leftParenthesisToken != null)
				AcceptToken(leftParenthesisToken, v);
			if (expression != null)
				AcceptNode(expression, v);
			if (rightParenthesisToken != null)
				AcceptToken(rightParenthesisToken, v);
		}
		/// <summary>
		/// The node is dispatched as ICheckedExpression, so visitors see every instance of this
		/// class through that overload.
		/// </summary>
		static internal void VisitSelf(object visitor, object node) {
			((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.ICheckedExpression)node);
		}
		static internal void AcceptToken(object token, object visitor) {
			((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
		static internal void AcceptNode(object node, object visitor) {
			((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
	}
}
