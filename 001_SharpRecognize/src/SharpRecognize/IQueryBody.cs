//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a query body.
/// </summary>
public interface IQueryBody
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets or sets the zero or more body clauses.
	/// </summary>
	ICodeModelNodes<IQueryBodyClause> QueryBodyClauses { get; set; }

	/// <summary>
	/// Gets or sets the select or group clause.
	/// </summary>
	ISelectOrGroupClause SelectOrGroupClause { get; set; }

	/// <summary>
	/// Gets or sets the query continuation.
	/// </summary>
	IQueryContinuation Continuation { get; set; }
}

//--------------------------------------------------------------------------

}
