/*
 * One constant's name, assignment token and value expression. The name text is set through
 * Identifier, since IdentifierToken has no setter.
 */
namespace SharpRecognize
{
	public interface IConstantDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		IExpression Expression { get; set; }
		string Identifier { get; set; }
	}
}
