/*
 * The angle brackets and commas of an unbound generic type.
 */
namespace SharpRecognize
{
	public interface IGenericDimensionSpecifier : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken LeftAngleToken { get; }
		ITokens CommaTokens { get; }
		IToken RightAngleToken { get; }
		/// <summary>
		/// The number of commas, which is one less than the arity: &lt;,&gt; gives 1 for a
		/// two-parameter type.
		/// </summary>
		int CommaCount { get; set; }
	}
}
