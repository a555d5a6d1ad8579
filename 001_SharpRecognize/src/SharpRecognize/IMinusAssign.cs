/*
 * Models target -= value. The target is only a unary expression while the value can be any
 * expression, so a -= b -= c groups as a -= (b -= c).
 */
namespace SharpRecognize
{
	/// <summary>
	/// The -= compound assignment.
	/// </summary>
	public interface IMinusAssign : IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
	{
		IUnaryExpression LeftExpression { get; set; }
		IToken MinusAssignToken { get; }
		IExpression RightExpression { get; set; }
	}
}
