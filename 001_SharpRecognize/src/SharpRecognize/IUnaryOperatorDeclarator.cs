/*
 * Models the signature of a unary operator declaration: result type, operator keyword, operator
 * symbol, and one operand in parentheses with its type and name.
 */
namespace SharpRecognize
{
	/// <summary>
	/// The signature of a unary operator declaration.
	/// </summary>
	public interface IUnaryOperatorDeclarator : ICodeModelNode, ICodeModelNodeOwner, IOperatorDeclarator, ITokenOwner
	{
		IType Type { get; set; }
		IToken OperatorToken { get; }
		IToken UnaryOperatorToken { get; }
		IToken LeftParenthesisToken { get; }
		IType OperandType { get; set; }
		IToken OperandToken { get; }
		IToken RightParenthesisToken { get; }
		/// <summary>
		/// The operator symbol and operand name as values, beside their tokens.
		/// </summary>
		OverloadableUnaryOperator UnaryOperator { get; set; }
		string Operand { get; set; }
	}
}
