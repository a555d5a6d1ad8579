//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a shift right expression.
/// </summary>
public interface IShiftRightExpression
	: IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
{
	/// <summary>
	/// Gets or sets the left expression.
	/// </summary>
	IShiftExpression LeftExpression { get; set; }

	/// <summary>
	/// Gets the shift right token.
	/// </summary>
	IToken ShiftRightToken { get; }

	/// <summary>
	/// Gets or sets the right expression.
	/// </summary>
	IAdditiveExpression RightExpression { get; set; }
}

//--------------------------------------------------------------------------

}
