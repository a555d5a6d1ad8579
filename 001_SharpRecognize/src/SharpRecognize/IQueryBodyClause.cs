namespace SharpRecognize
{
	/// <summary>
	/// A from, let, where, join or orderby clause in a query body.
	/// </summary>
	public interface IQueryBodyClause : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
