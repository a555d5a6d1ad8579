//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a remove accessor declaration.
/// </summary>
public interface IRemoveAccessorDeclaration
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets or sets the attributes.
	/// </summary>
	ICodeModelNodes<IAttributeSection> Attributes { get; set; }

	/// <summary>
	/// Gets the remove token.
	/// </summary>
	IToken RemoveToken { get; }

	/// <summary>
	/// Gets or sets the block.
	/// </summary>
	IBlock Block { get; set; }
}

//--------------------------------------------------------------------------

}
