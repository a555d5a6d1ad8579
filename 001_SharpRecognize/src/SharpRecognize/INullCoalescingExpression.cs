namespace SharpRecognize
{
	/// <summary>
	/// An expression at the null coalescing level (??) or tighter.
	/// </summary>
	public interface INullCoalescingExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalExpression, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
