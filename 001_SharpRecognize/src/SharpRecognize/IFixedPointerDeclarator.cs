/*
 * One name-and-initializer pair in a fixed statement's declarator list.
 */
namespace SharpRecognize
{
	public interface IFixedPointerDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		IExpression Initializer { get; set; }
		string Identifier { get; set; }
	}
}
