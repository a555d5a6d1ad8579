//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a struct interfaces.
/// </summary>
public interface IStructInterfaces : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the colon token.
	/// </summary>
	IToken ColonToken { get; }

	/// <summary>
	/// Gets or sets the interface type list.
	/// </summary>
	ISeparatedCodeModelNodes<INamespaceOrTypeName> InterfaceTypeList { get; set; }
}

//--------------------------------------------------------------------------

}
