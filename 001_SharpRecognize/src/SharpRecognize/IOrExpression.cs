/*
 * Models a bitwise | node whose left operand is at the inclusive-or level and right at the
 * exclusive-or level, so a | b | c nests left and in a | b ^ c the ^ binds first.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A bitwise or (|) expression.
	/// </summary>
	public interface IOrExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		IInclusiveOrExpression LeftExpression { get; set; }
		IToken OrToken { get; }
		IExclusiveOrExpression RightExpression { get; set; }
	}
}
