/*
 * A type-parameter constraint made of a new keyword token and an empty parenthesis pair.
 */
namespace SharpRecognize
{
	public interface IConstructorConstraint : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, ITypeParameterConstraint
	{
		IToken NewToken { get; }
		IToken LeftParenthesisToken { get; }
		IToken RightParenthesisToken { get; }
	}
}
