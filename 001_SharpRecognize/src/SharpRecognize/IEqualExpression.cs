/*
 * An == comparison node.
 */
namespace SharpRecognize
{
	public interface IEqualExpression : IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		/// <summary>
		/// An equality operand sits on the left and a relational operand on the right. So a == b ==
		/// c is held as (a == b) == c, and in a &lt; b == c the relational a &lt; b stays one
		/// operand.
		/// </summary>
		new IEqualityExpression LeftExpression { get; set; }
		IToken EqualToken { get; }
		new IRelationalExpression RightExpression { get; set; }
	}
}
