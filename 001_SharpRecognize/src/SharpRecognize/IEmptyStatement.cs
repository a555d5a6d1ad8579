/*
 * A statement made of a lone semicolon token.
 */
namespace SharpRecognize
{
	public interface IEmptyStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
		IToken SemicolonToken { get; }
	}
}
