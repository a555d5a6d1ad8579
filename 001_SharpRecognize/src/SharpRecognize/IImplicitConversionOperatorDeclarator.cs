/*
 * The header of an implicit conversion operator: the implicit and operator keyword tokens, a
 * target Type, and one parenthesized operand whose type is OperandType and whose name is in
 * Operand.
 */
using System;

namespace SharpRecognize
{
	public interface IImplicitConversionOperatorDeclarator : ICodeModelNode, ICodeModelNodeOwner, IConversionOperatorDeclarator, IOperatorDeclarator, ITokenOwner
	{
		IToken ImplicitToken { get; }
		IToken OperatorToken { get; }
		IType Type { get; set; }
		IToken LeftParenthesisToken { get; }
		IType OperandType { get; set; }
		IToken OperandToken { get; }
		IToken RightParenthesisToken { get; }
		string Operand { get; set; }
	}
}
