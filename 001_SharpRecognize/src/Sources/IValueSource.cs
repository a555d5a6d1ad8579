namespace Sources
{
	/// <summary>
	/// The parser's input: the significant tokens of a token list, one after another.
	/// </summary>
	internal interface IValueSource
	{
		/// <summary>
		/// Moves to the next token; false when there is none.
		/// </summary>
		bool HasValue();

		/// <summary>
		/// The code of the current token's kind.
		/// </summary>
		int GetCount();

		/// <summary>
		/// The current token.
		/// </summary>
		object GetValue();
	}
}
