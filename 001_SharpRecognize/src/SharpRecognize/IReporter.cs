//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents an error/warning reporter for a scanner.
/// </summary>
public interface IReporter
{
	/// <summary>
	/// Gets the message receiver for this reporter.
	/// </summary>
	IMessageReceiver MessageReceiver { get; }

	/// <summary>
	/// Gets a value indicating that warnings are to be treated as errors for this reporter.
	/// </summary>
	bool WarningsAreErrors { get; }

	/// <summary>
	/// Gets the warning level for this reporter.
	/// </summary>
	int WarningLevel { get; }

	/// <summary>
	/// Gets the array of warning numbers to be ignored for this reporter.
	/// </summary>
	int[] IgnoredWarnings { get; }

	/// <summary>
	/// Gets the number of errors that this reporter has reported.
	/// </summary>
	int ErrorCount { get; }

	/// <summary>
	/// Gets the number of warnings that this reporter has reported.
	/// </summary>
	int WarningCount { get; }

	/// <summary>
	/// Sets the error and warning counts of this reporter to 0.
	/// </summary>
	void Reset();
}

//--------------------------------------------------------------------------

}
