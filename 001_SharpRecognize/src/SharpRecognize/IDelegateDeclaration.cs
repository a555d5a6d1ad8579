/*
 * A delegate type declaration: attributes, modifiers, a return type, a name, a type parameter
 * list, parenthesized formal parameters, a collection of constraint clauses and a semicolon. It
 * implements both the namespace-member and the class- and struct-member interfaces, so it can be
 * declared at namespace level or nested in a type.
 */
using System;

namespace SharpRecognize
{
	public interface IDelegateDeclaration : IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, INamespaceMemberDeclaration, IStructMemberDeclaration, ITokenOwner, ITypeDeclaration
	{
		new ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		new ITokens ModifierTokens { get; }
		IToken DelegateToken { get; }
		IReturnType Type { get; set; }
		IToken IdentifierToken { get; }
		ITypeParameterList TypeParameterList { get; set; }
		IToken LeftParenthesisToken { get; }
		IFormalParameterList ParameterList { get; set; }
		IToken RightParenthesisToken { get; }
		ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses { get; set; }
		IToken SemicolonToken { get; }
		new Modifiers Modifiers { get; set; }
		new string Identifier { get; set; }
	}
}
