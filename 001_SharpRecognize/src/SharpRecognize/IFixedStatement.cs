/*
 * A fixed statement: in parentheses, one pointer type shared by comma-separated pointer
 * declarators, followed by the embedded statement that runs while they are pinned.
 */
using System;

namespace SharpRecognize
{
	public interface IFixedStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
		IToken FixedToken { get; }
		IToken LeftParenthesisToken { get; }
		IPointerType Type { get; set; }
		ISeparatedCodeModelNodes<IFixedPointerDeclarator> Declarators { get; set; }
		IToken RightParenthesisToken { get; }
		IEmbeddedStatement Statement { get; set; }
	}
}
