/*
 * Models a compound assignment built from a left unary expression, an AndAssign token and a right
 * expression. Accept dispatches through VisitSelf as IAndAssign. VisitChildNodes walks left, token
 * and right in that order, skipping nulls, through static helpers that take object arguments and
 * cast them.
 */
namespace Expressions.Compound.And {
	class AndAssignNode : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.IAssignment, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IResourceAcquisition, SharpRecognize.IStatementExpression, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer, SharpRecognize.IAndAssign {
		private object leftExpression;
		private object andAssignToken;
		private object rightExpression;

		public SharpRecognize.IUnaryExpression LeftExpression {
			get { return (SharpRecognize.IUnaryExpression)leftExpression; }
			// Both expressions go through SetNode, while the operator token's internal setter
			// stores it directly.
			set { leftExpression = SetNode(leftExpression, value); }
		}
		public SharpRecognize.IToken AndAssignToken {
			get { return (SharpRecognize.IToken)andAssignToken; }
			internal set { andAssignToken = value; }
		}
		public SharpRecognize.IExpression RightExpression {
			get { return (SharpRecognize.IExpression)rightExpression; }
			set { rightExpression = SetNode(rightExpression, value); }
		}
		public override void Accept(SharpRecognize.ICodeModelVisitor v) {
			VisitSelf(v, this);
		}
		internal override void ResetState() {
			// Replaces the operator with a new AndAssign token via SetToken and leaves the
			// operands untouched.
			andAssignToken = SetToken(andAssignToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.AndAssign));
		}
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor v) {
			if (leftExpression != null)
				AcceptNode(leftExpression, v);
			if (andAssignToken != null)
				AcceptToken(andAssignToken, v);
			if (rightExpression != null)
				AcceptNode(rightExpression, v);
		}
		/// <summary>
		/// The cast to IAndAssign picks the matching Visit overload.
		/// </summary>
		static internal void VisitSelf(object visitor, object node) {
			((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IAndAssign)node);
		}
		/// <summary>
		/// Each argument must implement the interface it is cast to, or InvalidCastException
		/// follows.
		/// </summary>
		static internal void AcceptNode(object node, object visitor) {
			((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
		static internal void AcceptToken(object token, object visitor) {
			((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
	}
}
