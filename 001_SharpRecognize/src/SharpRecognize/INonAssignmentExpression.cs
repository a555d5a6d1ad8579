namespace SharpRecognize
{
	/// <summary>
	/// An expression that is not an assignment.
	/// </summary>
	public interface INonAssignmentExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
