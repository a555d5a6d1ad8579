/*
 * Models unchecked(...) around an expression. Unlike IUncheckedStatement, which wraps a block,
 * this form yields a value and ranks as a primary expression.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An unchecked(...) expression.
	/// </summary>
	public interface IUncheckedExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken UncheckedToken { get; }
		IToken LeftParenthesisToken { get; }
		/// <summary>
		/// Any expression, including an assignment, may sit between the parentheses.
		/// </summary>
		IExpression Expression { get; set; }
		IToken RightParenthesisToken { get; }
	}
}
