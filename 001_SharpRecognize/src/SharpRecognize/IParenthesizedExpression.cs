/*
 * Models an expression in parentheses. The inner expression may be any expression, including an
 * assignment, and the node itself ranks as primary, so it fits wherever a primary or unary operand
 * is required.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An expression in parentheses.
	/// </summary>
	public interface IParenthesizedExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken LeftParenthesisToken { get; }
		/// <summary>
		/// Any expression level is accepted, which is how (a + b) can become the operand of ~ or
		/// unary minus.
		/// </summary>
		IExpression Expression { get; set; }
		IToken RightParenthesisToken { get; }
	}
}
