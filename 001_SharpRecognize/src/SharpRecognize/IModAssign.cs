/*
 * Models target %= value. As in the other compound assignments, the target is a unary expression
 * and the value is any expression, so chained assignments group to the right.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The %= compound assignment.
	/// </summary>
	public interface IModAssign : IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
	{
		IUnaryExpression LeftExpression { get; set; }
		IToken ModAssignToken { get; }
		IExpression RightExpression { get; set; }
	}
}
