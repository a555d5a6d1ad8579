namespace SharpRecognize
{
	/// <summary>
	/// An expression at the conditional and level (&amp;&amp;) or tighter.
	/// </summary>
	public interface IConditionalAndExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
