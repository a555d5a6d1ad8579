/*
 * A continue jump statement holding the keyword token and its terminating semicolon.
 */
namespace SharpRecognize
{
	public interface IContinueStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner
	{
		IToken ContinueToken { get; }
		IToken SemicolonToken { get; }
	}
}
