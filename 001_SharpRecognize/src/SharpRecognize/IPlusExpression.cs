/*
 * Models an addition whose left operand is additive and whose right is multiplicative, so a + b +
 * c nests as (a + b) + c, and in a + b * c the product becomes the right operand.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An addition.
	/// </summary>
	public interface IPlusExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
	{
		IAdditiveExpression LeftExpression { get; set; }
		IToken PlusToken { get; }
		IMultiplicativeExpression RightExpression { get; set; }
	}
}
