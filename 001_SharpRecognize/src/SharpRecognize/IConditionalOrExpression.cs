namespace SharpRecognize
{
	/// <summary>
	/// An expression at the conditional or level (||) or tighter.
	/// </summary>
	public interface IConditionalOrExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalExpression, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
