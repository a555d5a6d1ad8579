/*
 * A catch keyword with its block and no exception type.
 */
namespace SharpRecognize
{
	public interface IGeneralCatchClause : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken CatchToken { get; }
		IBlock Block { get; set; }
	}
}
