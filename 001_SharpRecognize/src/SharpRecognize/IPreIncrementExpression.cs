//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a pre increment expression.
/// </summary>
public interface IPreIncrementExpression
	: IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
{
	/// <summary>
	/// Gets the '++' token.
	/// </summary>
	IToken IncToken { get; }

	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	IUnaryExpression Expression { get; set; }
}

//--------------------------------------------------------------------------

}
