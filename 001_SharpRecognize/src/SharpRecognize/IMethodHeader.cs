/*
 * Holds the part of a method before its body, which IMethodDeclaration keeps separately. Name is
 * an IMemberName, so it can carry an interface qualifier for an explicit implementation such as
 * IDisposable.Dispose.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The header of a method declaration, up to the constraints.
	/// </summary>
	public interface IMethodHeader : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		ITokens ModifierTokens { get; }
		IToken PartialToken { get; }
		IReturnType Type { get; set; }
		IMemberName Name { get; set; }
		ITypeParameterList TypeParameterList { get; set; }
		IToken LeftParenthesisToken { get; }
		IFormalParameterList ParameterList { get; set; }
		IToken RightParenthesisToken { get; }
		ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses { get; set; }
		Modifiers Modifiers { get; set; }
		bool Partial { get; set; }
	}
}
