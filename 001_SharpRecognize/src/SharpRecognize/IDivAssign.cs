/*
 * A /= compound assignment. The target is retyped to a unary expression and the value to any
 * expression by hiding the inherited LeftExpression and RightExpression.
 */
namespace SharpRecognize
{
	public interface IDivAssign : IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
	{
		new IUnaryExpression LeftExpression { get; set; }
		IToken DivAssignToken { get; }
		new IExpression RightExpression { get; set; }
	}
}
