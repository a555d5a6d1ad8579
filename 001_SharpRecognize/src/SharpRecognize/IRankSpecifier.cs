//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a rank specifier.
/// </summary>
public interface IRankSpecifier
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the left bracket token.
	/// </summary>
	IToken LeftBracketToken { get; }

	/// <summary>
	/// Gets the dim separator tokens.
	/// </summary>
	ITokens DimSeparators { get; }

	/// <summary>
	/// Gets the right bracket token.
	/// </summary>
	IToken RightBracketToken { get; }

	/// <summary>
	/// Gets or sets the dim separator count.
	/// </summary>
	int DimSeparatorCount { get; set; }
}

//--------------------------------------------------------------------------

}
