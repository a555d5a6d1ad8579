/*
 * Describes a constant member declaration: attributes, modifiers, one type and comma-separated
 * declarators. Tokens are read-only, while child nodes can be replaced.
 */
using System;

namespace SharpRecognize
{
	public interface IConstantDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IToken ConstToken { get; }
		IType Type { get; set; }
		ISeparatedCodeModelNodes<IConstantDeclarator> Declarators { get; set; }
		IToken SemicolonToken { get; }
		new Modifiers Modifiers { get; set; }
	}
}
