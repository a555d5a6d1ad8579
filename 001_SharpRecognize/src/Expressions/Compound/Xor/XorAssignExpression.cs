/*
 * Models an xor-assign expression whose left operand must be an IUnaryExpression and whose right
 * operand may be any IExpression, joined by an operator token. Operand properties route writes
 * through SetNode from the base class; the token setter is internal and stores the value as is.
 * Accept announces the node as IXorAssign, while VisitChildNodes forwards the visitor to each
 * non-null child from left to right.
 */
namespace Expressions.Compound.Xor {
	class XorAssignExpression : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.IAssignment, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IResourceAcquisition, SharpRecognize.IStatementExpression, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer, SharpRecognize.IXorAssign {
		private object leftExpression;
		private object xorAssignToken;
		private object rightExpression;

		public SharpRecognize.IUnaryExpression LeftExpression {
			get { return (SharpRecognize.IUnaryExpression)leftExpression; }
			set { leftExpression = SetNode(leftExpression, value); }
		}
		public SharpRecognize.IToken XorAssignToken {
			get { return (SharpRecognize.IToken)xorAssignToken; }
			internal set { xorAssignToken = value; }
		}
		public SharpRecognize.IExpression RightExpression {
			get { return (SharpRecognize.IExpression)rightExpression; }
			set { rightExpression = SetNode(rightExpression, value); }
		}
		public override void Accept(SharpRecognize.ICodeModelVisitor v) {
			VisitSelf(v, this);
		}
		internal override void ResetState() {
			// Reset installs a fresh XorAssign token through SetToken instead of leaving the
			// operator slot as it was.
			xorAssignToken = SetToken(xorAssignToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.XorAssign));
		}
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor v) {
			if (leftExpression != null)
				AcceptNode(leftExpression, v);
			if (xorAssignToken != null)
				AcceptToken(xorAssignToken, v);
			if (rightExpression != null)
				AcceptNode(rightExpression, v);
		}
		/// <summary>
		/// The cast to IXorAssign picks the visitor overload; a node of any other type throws
		/// InvalidCastException here.
		/// </summary>
		static internal void VisitSelf(object visitor, object node) {
			((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IXorAssign)node);
		}
		static internal void AcceptNode(object node, object visitor) {
			((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
		static internal void AcceptToken(object token, object visitor) {
			((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
	}
}
