/*
 * Models an equality comparison with a left operand, an Equal token and a right operand, and
 * implements the many expression interfaces that let it fill any slot typed as one of them. Accept
 * dispatches the node as IEqualExpression, and VisitChildNodes visits the non-null children in the
 * order left, token, right. ResetState rebuilds the operator token as an Equal-typed token.
 */
namespace Expressions.Equality {
	class EqualExpression : CodeModel.Nodes.CodeModelNodeBase, CodeModel.Expressions.ICodeElement, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualExpression, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer {
		private object leftExpression;
		private object equalToken;
		private object rightExpression;

		/// <summary>
		/// The left slot accepts an IEqualityExpression, which this class implements, while the
		/// right slot takes an IRelationalExpression, which it does not; so chains nest on the
		/// left, and in a == b == c the left operand is the a == b node and c is the right operand.
		/// </summary>
		public SharpRecognize.IEqualityExpression LeftExpression {
			get { return (SharpRecognize.IEqualityExpression)leftExpression; }
			set { leftExpression = SetNode(leftExpression, value); }
		}
		public SharpRecognize.IToken EqualToken {
			get { return (SharpRecognize.IToken)equalToken; }
			internal set { equalToken = value; }
		}
		public SharpRecognize.IRelationalExpression RightExpression {
			get { return (SharpRecognize.IRelationalExpression)rightExpression; }
			set { rightExpression = SetNode(rightExpression, value); }
		}
		public override void Accept(SharpRecognize.ICodeModelVisitor v) {
			VisitSelf(v, this);
		}
		internal override void ResetState() {
			equalToken = SetToken(equalToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Equal));
		}
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor v) {
			if (leftExpression != null)
				AcceptNode(leftExpression, v);
			if (equalToken != null)
				AcceptToken(equalToken, v);
			if (rightExpression != null)
				AcceptNode(rightExpression, v);
		}
		/// <summary>
		/// Casting to IEqualExpression selects which Visit overload the visitor runs.
		/// </summary>
		static internal void VisitSelf(object visitor, object node) {
			((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IEqualExpression)node);
		}
		static internal void AcceptNode(object node, object visitor) {
			((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
		static internal void AcceptToken(object token, object visitor) {
			((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
	}
}
