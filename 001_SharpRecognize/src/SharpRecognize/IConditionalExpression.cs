namespace SharpRecognize
{
	/// <summary>
	/// An expression at the conditional level (?:) or tighter.
	/// </summary>
	public interface IConditionalExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
