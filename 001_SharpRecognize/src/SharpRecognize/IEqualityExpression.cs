namespace SharpRecognize
{
	/// <summary>
	/// An expression at the equality level (==, !=) or tighter.
	/// </summary>
	public interface IEqualityExpression : IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
