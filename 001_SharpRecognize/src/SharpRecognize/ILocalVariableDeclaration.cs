namespace SharpRecognize
{
	/// <summary>
	/// A local variable declaration without its semicolon.
	/// </summary>
	public interface ILocalVariableDeclaration : ICodeModelNode, ICodeModelNodeOwner, IForInitializer, IResourceAcquisition, ITokenOwner
	{
		ILocalVariableType Type { get; set; }
		ISeparatedCodeModelNodes<ILocalVariableDeclarator> Declarators { get; set; }
	}
}
