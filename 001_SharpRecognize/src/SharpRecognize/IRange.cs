//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a range of characters.
/// </summary>
public interface IRange
{
	/// <summary>
	/// Gets the position of this range.
	/// </summary>
	IPosition Position { get; }

	/// <summary>
	/// Gets the length of this range
	/// </summary>
	int Length { get; }
}

//--------------------------------------------------------------------------

}
