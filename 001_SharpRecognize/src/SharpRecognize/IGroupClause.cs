/*
 * A query group clause: the expression to group and, after the by keyword, the key expression.
 */
namespace SharpRecognize
{
	public interface IGroupClause : ICodeModelNode, ICodeModelNodeOwner, ISelectOrGroupClause, ITokenOwner
	{
		IToken GroupToken { get; }
		IExpression GroupExpression { get; set; }
		IToken ByToken { get; }
		IExpression ByExpression { get; set; }
	}
}
