/*
 * Describes yield break; as three read-only tokens, with no child expression to set.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A yield break statement.
	/// </summary>
	public interface IYieldBreakStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner, IYieldStatement
	{
		IToken YieldToken { get; }
		IToken BreakToken { get; }
		IToken SemicolonToken { get; }
	}
}
