/*
 * Models an operator declaration as attributes, modifier tokens, a declarator for the signature
 * and a body that is a block or a lone semicolon.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An operator declaration.
	/// </summary>
	public interface IOperatorDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		ITokens ModifierTokens { get; }
		IOperatorDeclarator Declarator { get; set; }
		IStatementListBody Body { get; set; }
		/// <summary>
		/// The modifiers as a value, beside the raw ModifierTokens.
		/// </summary>
		Modifiers Modifiers { get; set; }
	}
}
