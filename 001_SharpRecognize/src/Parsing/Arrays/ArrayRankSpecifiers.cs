using SharpRecognize;

namespace Parsing.Arrays
{
	/// <summary>
	/// A '[' ']' pair read where an expression may go on, before the parser knows whether it
	/// belongs to an array type.
	/// </summary>
	internal class ArrayRankSpecifiers
	{
		private IToken leftBracketToken;
		private IToken rightBracketToken;

		internal void SetLeftBracketToken(IToken token)
		{
			leftBracketToken = token;
		}

		internal void SetRightBracketToken(IToken token)
		{
			rightBracketToken = token;
		}

		internal IToken GetLeftBracketToken()
		{
			return leftBracketToken;
		}

		internal IToken GetRightBracketToken()
		{
			return rightBracketToken;
		}
	}
}
