namespace SharpRecognize
{
	/// <summary>
	/// An expression at the exclusive or level (^) or tighter.
	/// </summary>
	public interface IExclusiveOrExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
