/*
 * A bracketed list of comma-separated attributes with a global target specifier. CommaToken sits
 * outside AttributeList and holds a trailing comma.
 */
namespace SharpRecognize
{
	public interface IGlobalAttributeSection : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken LeftBracketToken { get; }
		IGlobalAttributeTargetSpecifier Target { get; set; }
		ISeparatedCodeModelNodes<IAttribute> AttributeList { get; set; }
		IToken CommaToken { get; }
		IToken RightBracketToken { get; }
	}
}
