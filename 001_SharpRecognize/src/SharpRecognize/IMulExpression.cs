/*
 * Models a * b with a multiplicative left operand and a unary right operand, so a * b / c groups
 * as (a * b) / c. In integer math, 7 * 2 / 4 gives 14 / 4 = 3, while 7 * (2 / 4) would give 0.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A multiplication.
	/// </summary>
	public interface IMulExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
	{
		IMultiplicativeExpression LeftExpression { get; set; }
		IToken MulToken { get; }
		IUnaryExpression RightExpression { get; set; }
	}
}
