namespace SharpRecognize
{
	/// <summary>
	/// A query orderby clause.
	/// </summary>
	public interface IOrderbyClause : ICodeModelNode, ICodeModelNodeOwner, IQueryBodyClause, ITokenOwner
	{
		IToken OrderbyToken { get; }
		ISeparatedCodeModelNodes<IOrdering> Orderings { get; set; }
	}
}
