/*
 * A member body written as a semicolon instead of a block.
 */
namespace SharpRecognize
{
	public interface IEmptyStatementListBody : ICodeModelNode, ICodeModelNodeOwner, IStatementListBody, ITokenOwner
	{
		IToken SemicolonToken { get; }
	}
}
