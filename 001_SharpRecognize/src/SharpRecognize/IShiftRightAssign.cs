//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a shift right assign.
/// </summary>
public interface IShiftRightAssign
	: IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
{
	/// <summary>
	/// Gets or sets the left expression.
	/// </summary>
	IUnaryExpression LeftExpression { get; set; }

	/// <summary>
	/// Gets the shift right assign token.
	/// </summary>
	IToken ShiftRightAssignToken { get; }

	/// <summary>
	/// Gets or sets the right expression.
	/// </summary>
	IExpression RightExpression { get; set; }
}

//--------------------------------------------------------------------------

}
