/*
 * A get accessor with its own attributes, modifiers and statement-list body. The body may be a
 * lone semicolon.
 */
namespace SharpRecognize
{
	public interface IGetAccessorDeclaration : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		ITokens ModifierTokens { get; }
		IToken GetToken { get; }
		IStatementListBody Body { get; set; }
		Modifiers Modifiers { get; set; }
	}
}
