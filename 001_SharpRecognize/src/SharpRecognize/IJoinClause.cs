/*
 * Models join T x in source on key1 equals key2, where the optional type and the identifier name
 * the range variable drawn from InExpression.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A query join clause.
	/// </summary>
	public interface IJoinClause : ICodeModelNode, ICodeModelNodeOwner, IQueryBodyClause, ITokenOwner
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
		string Identifier { get; set; }
	}
}
