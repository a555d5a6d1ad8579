/*
 * Represents a divide-assign expression as a code-model node made of a left operand, an operator
 * token and a right operand. The two operands go through the base class's SetNode when assigned,
 * whereas the operator token is set directly by internal code or rebuilt by ResetState. Visiting
 * takes two calls: Accept reports the node to the visitor as IDivAssign, and VisitChildNodes then
 * walks left operand, operator token and right operand in that order, skipping any slot that is
 * null.
 */
namespace Expressions.Compound.Division {
	class DivideAssignExpression : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.IAssignment, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IDivAssign, SharpRecognize.IExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IResourceAcquisition, SharpRecognize.IStatementExpression, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer {
		private object leftExpression;
		private object divAssignToken;
		private object rightExpression;

		public SharpRecognize.IUnaryExpression LeftExpression {
			get { return (SharpRecognize.IUnaryExpression)leftExpression; }
			set { leftExpression = SetNode(leftExpression, value); }
		}
		public SharpRecognize.IToken DivAssignToken {
			get { return (SharpRecognize.IToken)divAssignToken; }
			internal set { divAssignToken = value; }
		}
		public SharpRecognize.IExpression RightExpression {
			get { return (SharpRecognize.IExpression)rightExpression; }
			set { rightExpression = SetNode(rightExpression, value); }
		}
		public override void Accept(SharpRecognize.ICodeModelVisitor v) {
			VisitSelf(v, this);
		}
		internal override void ResetState() {
			// Hands SetToken the current token together with a new DivAssign-typed token, so after
			// a reset the operator slot carries a token of that type.
			divAssignToken = SetToken(divAssignToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.DivAssign));
		}
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor v) {
			if (leftExpression != null)
				AcceptNode(leftExpression, v);
			if (divAssignToken != null)
				AcceptToken(divAssignToken, v);
			if (rightExpression != null)
				AcceptNode(rightExpression, v);
		}
		static internal void VisitSelf(object visitor, object node) {
			((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IDivAssign)node);
		}
		static internal void AcceptNode(object node, object visitor) {
			((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
		static internal void AcceptToken(object token, object visitor) {
			((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
	}
}
