/*
 * Models signature => body. IExpression implements IAnonymousFunctionBody, so any expression can
 * serve as Body, and Signature may be the implicit form, whose parameters have no types.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A lambda expression.
	/// </summary>
	public interface ILambdaExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		IAnonymousFunctionSignature Signature { get; set; }
		IToken ArrowToken { get; }
		IAnonymousFunctionBody Body { get; set; }
	}
}
