namespace SharpRecognize
{
	/// <summary>
	/// A parser that turns a token list into a code model.
	/// </summary>
	public interface IParser
	{
		/// <summary>
		/// Gets the reporter to be notified of errors during parsing.
		/// </summary>
		IReporter Reporter { get; }

		/// <summary>
		/// Gets the language version to be parsed with.
		/// </summary>
		LanguageVersion LanguageVersion { get; }

		/// <summary>
		/// Parses the specified list of tokens.
		/// </summary>
		/// <param name="tokens">The list of tokens to be parsed.</param>
		/// <returns>The code model corresponding to the list of tokens.</returns>
		ICompilationUnit Execute(ITokenList tokens);
	}
}
