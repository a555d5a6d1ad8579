/*
 * Models a call such as f(a, b): a primary expression followed by an argument list in parentheses.
 * It is itself a primary expression and a statement expression, so it can stand alone as a
 * statement and can also be the callee of another call.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A method or delegate invocation such as f(a, b).
	/// </summary>
	public interface IInvocationExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		/// <summary>
		/// In f(1)(2), the outer call's Expression is the inner call f(1).
		/// </summary>
		IPrimaryExpression Expression { get; set; }
		IToken LeftParenthesisToken { get; }
		ISeparatedCodeModelNodes<IArgument> ArgumentList { get; set; }
		IToken RightParenthesisToken { get; }
	}
}
