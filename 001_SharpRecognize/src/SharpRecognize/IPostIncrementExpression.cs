//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a post increment expression.
/// </summary>
public interface IPostIncrementExpression
	: IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
{
	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	IPrimaryExpression Expression { get; set; }

	/// <summary>
	/// Gets the '++' token.
	/// </summary>
	IToken IncToken { get; }
}

//--------------------------------------------------------------------------

}
