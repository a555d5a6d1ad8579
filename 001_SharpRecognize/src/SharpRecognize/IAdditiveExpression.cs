namespace SharpRecognize
{
	/// <summary>
	/// An expression at the additive level (+, -) or tighter.
	/// </summary>
	public interface IAdditiveExpression : IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
	{
	}
}
