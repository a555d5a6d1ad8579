//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a position.
/// </summary>
public interface IPosition
{
	/// <summary>
	/// Gets the defined name of the file where this position is located.
	/// </summary>
	string DefinedFile { get; }

	/// <summary>
	/// Gets the physical name of the file where this position is located.
	/// </summary>
	string PhysicalFile { get; }

	/// <summary>
	/// Gets the offset of this position.
	/// </summary>
	int Offset { get; }

	/// <summary>
	/// Gets the defined line number of this position.
	/// </summary>
	int DefinedLine { get; }

	/// <summary>
	/// Gets the physical line number of this position.
	/// </summary>
	int PhysicalLine { get; }

	/// <summary>
	/// Gets the column number of this position.
	/// </summary>
	int Column { get; }
}

//--------------------------------------------------------------------------

}
