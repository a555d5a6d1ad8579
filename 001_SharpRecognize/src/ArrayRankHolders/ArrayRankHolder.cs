/*
 * Pairs a primary expression with its rank specifiers; both fields are readonly and set once by
 * the constructor.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;

namespace ArrayRankHolders
{
	internal class ArrayRankHolder
	{
		internal readonly object expression;

		internal readonly object rankSpecifiers;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ArrayRankHolder(IPrimaryExpression expression, ICodeModelNodes<IRankSpecifier> rankSpecifiers)
		{
			this.expression = expression;
			this.rankSpecifiers = rankSpecifiers;
		}
	}
}
