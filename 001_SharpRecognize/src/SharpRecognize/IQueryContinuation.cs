//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a query continuation.
/// </summary>
public interface IQueryContinuation
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the into token.
	/// </summary>
	IToken IntoToken { get; }

	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the query body.
	/// </summary>
	IQueryBody Body { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
