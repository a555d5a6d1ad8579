namespace SharpRecognize
{
	/// <summary>
	/// A member declarator of an anonymous object initializer.
	/// </summary>
	public interface IMemberDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
