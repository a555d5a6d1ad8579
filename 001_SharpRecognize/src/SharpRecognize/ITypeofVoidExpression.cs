/*
 * Models typeof(void) as four fixed tokens and no child nodes. A void keyword is modeled as a
 * return type rather than an IType, so it is kept here as a bare token. The node is one of the
 * typeof forms and ranks as a primary expression.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The expression typeof(void).
	/// </summary>
	public interface ITypeofVoidExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, ITypeofExpression, IUnaryExpression, IVariableInitializer
	{
		IToken TypeofToken { get; }
		IToken LeftParenthesisToken { get; }
		IToken VoidToken { get; }
		IToken RightParenthesisToken { get; }
	}
}
