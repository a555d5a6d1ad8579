/*
 * Models a |= compound assignment with a unary-expression target and any expression as its value,
 * so a |= b |= c nests to the right.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The |= compound assignment.
	/// </summary>
	public interface IOrAssign : IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
	{
		IUnaryExpression LeftExpression { get; set; }
		IToken OrAssignToken { get; }
		IExpression RightExpression { get; set; }
	}
}
