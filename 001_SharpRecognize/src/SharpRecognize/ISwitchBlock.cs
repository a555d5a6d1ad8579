//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a switch block.
/// </summary>
public interface ISwitchBlock
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the left brace token.
	/// </summary>
	IToken LeftBraceToken { get; }

	/// <summary>
	/// Gets or sets the sections.
	/// </summary>
	ICodeModelNodes<ISwitchSection> Sections { get; set; }

	/// <summary>
	/// Gets the right brace token.
	/// </summary>
	IToken RightBraceToken { get; }
}

//--------------------------------------------------------------------------

}
