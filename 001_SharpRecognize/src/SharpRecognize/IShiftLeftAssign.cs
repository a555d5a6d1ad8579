//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a shift left assign.
/// </summary>
public interface IShiftLeftAssign
	: IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
{
	/// <summary>
	/// Gets or sets the left expression.
	/// </summary>
	IUnaryExpression LeftExpression { get; set; }

	/// <summary>
	/// Gets the shift left assign token.
	/// </summary>
	IToken ShiftLeftAssignToken { get; }

	/// <summary>
	/// Gets or sets the right expression.
	/// </summary>
	IExpression RightExpression { get; set; }
}

//--------------------------------------------------------------------------

}
