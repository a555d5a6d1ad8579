/*
 * Models a join clause followed by into name. It has the same parts as IJoinClause, plus
 * IntoIdentifier, which names the grouped result that later clauses use in place of Identifier.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A query join clause with an into part.
	/// </summary>
	public interface IJoinIntoClause : ICodeModelNode, ICodeModelNodeOwner, IQueryBodyClause, ITokenOwner
	{
		IToken JoinToken { get; }
		IType Type { get; set; }
		IToken IdentifierToken { get; }
		IToken InToken { get; }
		IExpression InExpression { get; set; }
		IToken OnToken { get; }
		IExpression OnExpression { get; set; }
		IToken EqualsToken { get; }
		IExpression EqualsExpression { get; set; }
		IToken IntoToken { get; }
		IToken IntoIdentifierToken { get; }
		string Identifier { get; set; }
		string IntoIdentifier { get; set; }
	}
}
