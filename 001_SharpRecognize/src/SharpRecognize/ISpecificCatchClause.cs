//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a specific catch clause.
/// </summary>
public interface ISpecificCatchClause
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the catch token.
	/// </summary>
	IToken CatchToken { get; }

	/// <summary>
	/// Gets the left parenthesis token.
	/// </summary>
	IToken LeftParenthesisToken { get; }

	/// <summary>
	/// Gets or sets the type.
	/// </summary>
	IClassType Type { get; set; }

	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets the right parenthesis token.
	/// </summary>
	IToken RightParenthesisToken { get; }

	/// <summary>
	/// Gets or sets the block.
	/// </summary>
	IBlock Block { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
