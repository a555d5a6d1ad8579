/*
 * An indexing expression: a target expression followed by a bracketed, comma-separated list of
 * index expressions.
 */
namespace SharpRecognize
{
	public interface IElementAccess : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		/// <summary>
		/// The target excludes array-creation expressions, so brackets that follow an array
		/// creation are never parsed as element access on the new array.
		/// </summary>
		new IPrimaryNoArrayCreationExpression Expression { get; set; }
		IToken LeftBracketToken { get; }
		ISeparatedCodeModelNodes<IExpression> ExpressionList { get; set; }
		IToken RightBracketToken { get; }
	}
}
