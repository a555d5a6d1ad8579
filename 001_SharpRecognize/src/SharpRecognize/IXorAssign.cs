/*
 * Describes x ^= y: the target must be a unary expression, the assigned value may be any
 * expression, and the operator token is read-only.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The ^= compound assignment.
	/// </summary>
	public interface IXorAssign : IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
	{
		IUnaryExpression LeftExpression { get; set; }
		IToken XorAssignToken { get; }
		IExpression RightExpression { get; set; }
	}
}
