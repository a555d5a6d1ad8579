namespace SharpRecognize
{
	/// <summary>
	/// The colon and base interface list of an interface declaration.
	/// </summary>
	public interface IInterfaceBase : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken ColonToken { get; }
		ISeparatedCodeModelNodes<INamespaceOrTypeName> InterfaceTypeList { get; set; }
	}
}
