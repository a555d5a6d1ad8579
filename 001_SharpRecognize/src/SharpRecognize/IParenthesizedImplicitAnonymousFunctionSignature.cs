/*
 * Models the untyped parameter list of a lambda, such as (x, y), as parentheses around a separated
 * list of implicit parameters.
 */
namespace SharpRecognize
{
	/// <summary>
	/// Untyped lambda parameters in parentheses.
	/// </summary>
	public interface IParenthesizedImplicitAnonymousFunctionSignature : IAnonymousFunctionSignature, ICodeModelNode, ICodeModelNodeOwner, IImplicitAnonymousFunctionSignature, ITokenOwner
	{
		IToken LeftParenthesisToken { get; }
		ISeparatedCodeModelNodes<IImplicitAnonymousFunctionParameter> ParameterList { get; set; }
		IToken RightParenthesisToken { get; }
	}
}
