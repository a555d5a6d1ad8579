using System.Runtime.CompilerServices;
using SharpRecognize;

namespace CodeModel.Casts
{
	/// <summary>
	/// Immutable pair of a primary expression and the nullable token ("?") that follows it, as in
	/// the cast "(int?)x"; both are stored as given, null included.
	/// </summary>
	internal class RightParenthesisTokenNode
	{
		internal readonly object expression;

		internal readonly object nullableToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RightParenthesisTokenNode(IPrimaryExpression expression, IToken nullableToken)
		{
			this.expression = expression;
			this.nullableToken = nullableToken;
		}
	}
}
