/*
 * A binary division expression node whose operand types encode precedence and grouping.
 */
namespace SharpRecognize
{
	public interface IDivExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
	{
		/// <summary>
		/// The left operand is multiplicative and the right is unary, so a / b / c is held as (a /
		/// b) / c: the inner division is LeftExpression and c is RightExpression.
		/// </summary>
		new IMultiplicativeExpression LeftExpression { get; set; }
		IToken DivToken { get; }
		new IUnaryExpression RightExpression { get; set; }
	}
}
