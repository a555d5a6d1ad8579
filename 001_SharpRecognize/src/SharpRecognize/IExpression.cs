namespace SharpRecognize
{
	/// <summary>
	/// An expression.
	/// </summary>
	public interface IExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
