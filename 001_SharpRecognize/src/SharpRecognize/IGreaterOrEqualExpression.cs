/*
 * A >= comparison node.
 */
namespace SharpRecognize
{
	public interface IGreaterOrEqualExpression : IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		/// <summary>
		/// A relational operand sits on the left and a shift operand on the right. So a &gt;= b
		/// &gt;= c groups as (a &gt;= b) &gt;= c, and in a &lt;&lt; 1 &gt;= b the shift a &lt;&lt;
		/// 1 stays whole.
		/// </summary>
		new IRelationalExpression LeftExpression { get; set; }
		IToken GreaterOrEqualToken { get; }
		new IShiftExpression RightExpression { get; set; }
	}
}
