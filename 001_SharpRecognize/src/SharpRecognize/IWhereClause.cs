namespace SharpRecognize
{
	/// <summary>
	/// A query where clause.
	/// </summary>
	public interface IWhereClause : ICodeModelNode, ICodeModelNodeOwner, IQueryBodyClause, ITokenOwner
	{
		IToken WhereToken { get; }
		IExpression Expression { get; set; }
	}
}
