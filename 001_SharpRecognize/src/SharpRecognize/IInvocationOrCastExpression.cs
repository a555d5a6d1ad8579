namespace SharpRecognize
{
	/// <summary>
	/// A parenthesized expression followed by a primary expression, such as (a)(b), which is either a cast or an invocation.
	/// </summary>
	public interface IInvocationOrCastExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IParenthesizedExpression ParenthesizedExpression { get; set; }
		IPrimaryExpression PrimaryExpression { get; set; }
	}
}
