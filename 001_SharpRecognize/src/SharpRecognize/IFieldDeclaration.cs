/*
 * A field member: attributes and modifiers, then one type shared by a comma-separated list of
 * variable declarators, then a terminating semicolon.
 */
using System;

namespace SharpRecognize
{
	public interface IFieldDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IType Type { get; set; }
		ISeparatedCodeModelNodes<IVariableDeclarator> Declarators { get; set; }
		IToken SemicolonToken { get; }
		new Modifiers Modifiers { get; set; }
	}
}
