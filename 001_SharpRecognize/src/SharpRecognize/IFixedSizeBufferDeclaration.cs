/*
 * A fixed-size buffer member: attributes, modifiers, the fixed keyword, an element type and
 * comma-separated declarators. It implements the struct-member interface but not the class-member
 * one.
 */
using System;

namespace SharpRecognize
{
	public interface IFixedSizeBufferDeclaration : ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IToken FixedToken { get; }
		IType Type { get; set; }
		ISeparatedCodeModelNodes<IFixedSizeBufferDeclarator> Declarators { get; set; }
		IToken SemicolonToken { get; }
		new Modifiers Modifiers { get; set; }
	}
}
