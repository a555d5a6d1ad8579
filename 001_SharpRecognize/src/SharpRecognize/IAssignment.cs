namespace SharpRecognize
{
	/// <summary>
	/// A simple or compound assignment.
	/// </summary>
	public interface IAssignment : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
