/*
 * Models a unary minus as the minus token followed by a unary-expression operand, so - -x nests
 * one negation inside another, while -(a + b) needs its parentheses.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A unary minus expression.
	/// </summary>
	public interface IUnaryMinusExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken MinusToken { get; }
		/// <summary>
		/// Unary level or tighter only.
		/// </summary>
		IUnaryExpression Expression { get; set; }
	}
}
