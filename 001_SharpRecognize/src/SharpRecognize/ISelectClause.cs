//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a select clause.
/// </summary>
public interface ISelectClause
	: ICodeModelNode, ICodeModelNodeOwner, ISelectOrGroupClause, ITokenOwner
{
	/// <summary>
	/// Gets the select token.
	/// </summary>
	IToken SelectToken { get; }

	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	IExpression Expression { get; set; }
}

//--------------------------------------------------------------------------

}
