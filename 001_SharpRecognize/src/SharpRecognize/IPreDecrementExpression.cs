//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a pre decrement expression.
/// </summary>
public interface IPreDecrementExpression
	: IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
{
	/// <summary>
	/// Gets the '--' token.
	/// </summary>
	IToken DecToken { get; }

	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	IUnaryExpression Expression { get; set; }
}

//--------------------------------------------------------------------------

}
