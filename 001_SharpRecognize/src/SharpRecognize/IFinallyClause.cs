/*
 * The finally keyword token together with its block node.
 */
namespace SharpRecognize
{
	public interface IFinallyClause : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken FinallyToken { get; }
		IBlock Block { get; set; }
	}
}
