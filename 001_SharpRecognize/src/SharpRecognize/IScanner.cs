//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a scanner.
/// </summary>
public interface IScanner
{
	/// <summary>
	/// Starts a scan of the input.
	/// </summary>
	/// <param name="input">The <see cref="System.IO.TextReader" /> that contains the input.</param>
	/// <param name="physicalFile">The physical name of the file that contains the input.</param>
	/// <param name="output">The <see cref="ITokenList" /> that will receive the output.</param>
	void Execute(System.IO.TextReader input, string physicalFile, ITokenList output);

	/// <summary>
	/// Gets the defines array, which is made up of the defined conditional compilation symbols.
	/// </summary>
	string[] Defines { get; }

	/// <summary>
	/// Gets the reporter for this scanner.
	/// </summary>
	IReporter Reporter { get; }

	/// <summary>
	/// Gets the language version support for this scanner.
	/// </summary>
	LanguageVersion LanguageVersion { get; }
}

//--------------------------------------------------------------------------

}
