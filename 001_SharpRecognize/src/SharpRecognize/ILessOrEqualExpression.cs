/*
 * Models a <= b. The left operand is relational and the right is only a shift expression, so a <=
 * b <= c groups as (a <= b) <= c, and a <= b << 2 keeps the shift on the right.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A &lt;= comparison.
	/// </summary>
	public interface ILessOrEqualExpression : IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		IRelationalExpression LeftExpression { get; set; }
		IToken LessOrEqualToken { get; }
		IShiftExpression RightExpression { get; set; }
	}
}
