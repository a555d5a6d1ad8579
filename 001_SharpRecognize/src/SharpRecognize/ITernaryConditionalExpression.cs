//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a ternary conditional expression.
/// </summary>
public interface ITernaryConditionalExpression
	: IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalExpression, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
{
	/// <summary>
	/// Gets or sets the condition expression.
	/// </summary>
	INullCoalescingExpression ConditionExpression { get; set; }

	/// <summary>
	/// Gets the condition token.
	/// </summary>
	IToken ConditionToken { get; }

	/// <summary>
	/// Gets or sets the true expression.
	/// </summary>
	IExpression TrueExpression { get; set; }

	/// <summary>
	/// Gets the colon token.
	/// </summary>
	IToken ColonToken { get; }

	/// <summary>
	/// Gets or sets the false expression.
	/// </summary>
	IExpression FalseExpression { get; set; }
}

//--------------------------------------------------------------------------

}
