/*
 * The signature of an anonymous function: a parenthesized, comma-separated list of explicitly
 * typed parameters.
 */
namespace SharpRecognize
{
	public interface IExplicitAnonymousFunctionSignature : IAnonymousFunctionSignature, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken LeftParenthesisToken { get; }
		ISeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter> ParameterList { get; set; }
		IToken RightParenthesisToken { get; }
	}
}
