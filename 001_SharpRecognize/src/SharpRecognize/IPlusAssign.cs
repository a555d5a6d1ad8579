/*
 * Models a += compound assignment with a unary-expression target and any expression as its value.
 * It is a statement expression, so it can stand alone as a statement.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The += compound assignment.
	/// </summary>
	public interface IPlusAssign : IAnonymousFunctionBody, IArgument, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
	{
		IUnaryExpression LeftExpression { get; set; }
		IToken PlusAssignToken { get; }
		IExpression RightExpression { get; set; }
	}
}
