/*
 * Describes a ^ b with an exclusive-or expression on the left and an and-expression on the right,
 * so a ^ b ^ c nests to the left as (a ^ b) ^ c.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A bitwise exclusive or (^) expression.
	/// </summary>
	public interface IXorExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		IExclusiveOrExpression LeftExpression { get; set; }
		IToken XorToken { get; }
		IAndExpression RightExpression { get; set; }
	}
}
