//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a try statement.
/// </summary>
public interface ITryStatement
	: ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
{
	/// <summary>
	/// Gets the try token.
	/// </summary>
	IToken TryToken { get; }

	/// <summary>
	/// Gets or sets the block.
	/// </summary>
	IBlock Block { get; set; }

	/// <summary>
	/// Gets or sets the catch clauses.
	/// </summary>
	ICatchClauses CatchClauses { get; set; }

	/// <summary>
	/// Gets or set the finally clause.
	/// </summary>
	IFinallyClause FinallyClause { get; set; }
}

//--------------------------------------------------------------------------

}
