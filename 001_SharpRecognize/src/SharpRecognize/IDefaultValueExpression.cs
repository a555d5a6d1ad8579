/*
 * A default(T) expression node holding the keyword, both parenthesis tokens and the type between
 * them. It implements the chain of expression interfaces from unary and primary expression up to
 * conditional expression, so it can fill any slot typed by one of them, such as an argument or a
 * variable initializer.
 */
using System;

namespace SharpRecognize
{
	public interface IDefaultValueExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken DefaultToken { get; }
		IToken LeftParenthesisToken { get; }
		IType Type { get; set; }
		IToken RightParenthesisToken { get; }
	}
}
