/*
 * A single untyped anonymous function parameter name, which can also stand directly as an
 * anonymous function signature.
 */
namespace SharpRecognize
{
	public interface IImplicitAnonymousFunctionParameter : IAnonymousFunctionSignature, ICodeModelNode, ICodeModelNodeOwner, IImplicitAnonymousFunctionSignature, ITokenOwner
	{
		IToken IdentifierToken { get; }
		string Identifier { get; set; }
	}
}
