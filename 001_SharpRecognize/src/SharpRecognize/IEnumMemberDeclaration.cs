/*
 * One enum member: attributes, a name, and an assignment token with a value expression. It carries
 * its own documentation comment.
 */
namespace SharpRecognize
{
	public interface IEnumMemberDeclaration : ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		IExpression Expression { get; set; }
		string Identifier { get; set; }
	}
}
