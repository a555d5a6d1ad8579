/*
 * Models a - b with an additive left operand and a multiplicative right operand, so chains group
 * to the left: 10 - 4 - 3 is (10 - 4) - 3 = 3, not 10 - (4 - 3) = 9. Likewise a - b * c keeps the
 * product on the right.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A subtraction.
	/// </summary>
	public interface IMinusExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
	{
		IAdditiveExpression LeftExpression { get; set; }
		IToken MinusToken { get; }
		IMultiplicativeExpression RightExpression { get; set; }
	}
}
