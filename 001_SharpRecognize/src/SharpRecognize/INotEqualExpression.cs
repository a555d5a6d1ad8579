/*
 * Models a != comparison whose left operand is an equality-level expression and whose right is
 * relational, so a != b != c nests as (a != b) != c.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A != comparison.
	/// </summary>
	public interface INotEqualExpression : IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		IEqualityExpression LeftExpression { get; set; }
		IToken NotEqualToken { get; }
		/// <summary>
		/// Typed one level tighter than the left, so a == b on the right needs parentheses.
		/// </summary>
		IRelationalExpression RightExpression { get; set; }
	}
}
