/*
 * Models let name = expression in a query, binding Identifier to the value of Expression for the
 * clauses after it.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A query let clause.
	/// </summary>
	public interface ILetClause : ICodeModelNode, ICodeModelNodeOwner, IQueryBodyClause, ITokenOwner
	{
		IToken LetToken { get; }
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		IExpression Expression { get; set; }
		string Identifier { get; set; }
	}
}
