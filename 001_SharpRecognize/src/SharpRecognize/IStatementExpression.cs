namespace SharpRecognize
{
	/// <summary>
	/// An expression that can be used as a statement.
	/// </summary>
	public interface IStatementExpression : IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
	}
}
