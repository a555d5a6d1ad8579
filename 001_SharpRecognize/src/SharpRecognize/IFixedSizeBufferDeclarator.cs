/*
 * One buffer name with a bracketed size expression. The name text is set through Identifier.
 */
namespace SharpRecognize
{
	public interface IFixedSizeBufferDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken LeftBracketToken { get; }
		IExpression Expression { get; set; }
		IToken RightBracketToken { get; }
		string Identifier { get; set; }
	}
}
