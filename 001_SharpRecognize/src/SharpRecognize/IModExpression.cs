/*
 * Models a % b with a multiplicative left operand and a unary right operand, so 17 % 5 % 3 groups
 * as (17 % 5) % 3 = 2, whereas 17 % (5 % 3) would be 1.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A remainder (%) expression.
	/// </summary>
	public interface IModExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
	{
		IMultiplicativeExpression LeftExpression { get; set; }
		IToken ModToken { get; }
		/// <summary>
		/// The right operand may be a unary form such as -b without parentheses.
		/// </summary>
		IUnaryExpression RightExpression { get; set; }
	}
}
