namespace SharpRecognize
{
	/// <summary>
	/// An expression at the bitwise and level (&amp;) or tighter.
	/// </summary>
	public interface IAndExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
