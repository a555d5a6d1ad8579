/*
 * The header of an explicit conversion operator: a target Type and one parenthesized operand,
 * whose type is OperandType and whose name text is in Operand. It matches
 * IImplicitConversionOperatorDeclarator member for member, apart from the first keyword token.
 */
using System;

namespace SharpRecognize
{
	public interface IExplicitConversionOperatorDeclarator : ICodeModelNode, ICodeModelNodeOwner, IConversionOperatorDeclarator, IOperatorDeclarator, ITokenOwner
	{
		IToken ExplicitToken { get; }
		IToken OperatorToken { get; }
		IType Type { get; set; }
		IToken LeftParenthesisToken { get; }
		IType OperandType { get; set; }
		IToken OperandToken { get; }
		IToken RightParenthesisToken { get; }
		string Operand { get; set; }
	}
}
