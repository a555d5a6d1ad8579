/*
 * An event declared with a member name and a braced accessor pair, rather than with the declarator
 * list of IImplicitEventDeclaration. Type, Attributes, ModifierTokens and Modifiers hide inherited
 * members of the same name.
 */
using System;

namespace SharpRecognize
{
	public interface IExplicitEventDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IEventDeclaration, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IToken EventToken { get; }
		new IType Type { get; set; }
		IMemberName Name { get; set; }
		IToken LeftBraceToken { get; }
		IEventAccessorDeclarations Accessors { get; set; }
		IToken RightBraceToken { get; }
		new Modifiers Modifiers { get; set; }
	}
}
