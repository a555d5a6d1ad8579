/*
 * An event declared as a type followed by comma-separated variable declarators and a semicolon,
 * with no accessor bodies, unlike IExplicitEventDeclaration. Attributes, ModifierTokens, Type and
 * Modifiers hide inherited members of the same name.
 */
using System;

namespace SharpRecognize
{
	public interface IImplicitEventDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IEventDeclaration, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IToken EventToken { get; }
		new IType Type { get; set; }
		ISeparatedCodeModelNodes<IVariableDeclarator> Declarators { get; set; }
		IToken SemicolonToken { get; }
		new Modifiers Modifiers { get; set; }
	}
}
