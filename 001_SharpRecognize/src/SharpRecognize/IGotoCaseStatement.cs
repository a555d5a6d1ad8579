/*
 * A goto case jump that carries the case expression to jump to, with its keyword and semicolon
 * tokens.
 */
namespace SharpRecognize
{
	public interface IGotoCaseStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IGotoStatement, IJumpStatement, IStatement, ITokenOwner
	{
		IToken GotoToken { get; }
		IToken CaseToken { get; }
		IExpression Expression { get; set; }
		IToken SemicolonToken { get; }
	}
}
