/*
 * Models target *= value. Because RightExpression accepts any expression, x *= y = 2 takes y = 2
 * as the value, and the target cannot be a binary expression.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The *= compound assignment.
	/// </summary>
	public interface IMulAssign : IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
	{
		IUnaryExpression LeftExpression { get; set; }
		IToken MulAssignToken { get; }
		IExpression RightExpression { get; set; }
	}
}
