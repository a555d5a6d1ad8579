//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a token list.
/// </summary>
public interface ITokenList : System.Collections.Generic.IEnumerable<IToken>, System.Collections.IEnumerable
{
	/// <summary>
	/// Gets the physical name of the file that contains this token list.
	/// </summary>
	string PhysicalFile { get; }

	/// <summary>
	/// Gets the content of the file that contains this token list.
	/// </summary>
	string Content { get; }

	/// <summary>
	/// Gets the number of <see cref="IToken" />s that comprise this list.
	/// </summary>
	int Count { get; }

	/// <summary>
	/// Gets the <see cref="IToken" /> at the specified index.
	/// </summary>
	/// <param name="index">The index of the <see cref="IToken" /> to get.</param>
	/// <returns>The <see cref="IToken" /> at the specified index.</returns>
	IToken this[int index] { get; }

	/// <summary>
	/// Determines the index of the specified <see cref="IToken" />.
	/// </summary>
	/// <param name="token">The <see cref="IToken" /> for which to determine the index.</param>
	/// <returns>The index of the specified <see cref="IToken" />.</returns>
	int IndexOf(IToken token);

	/// <summary>
	/// Determines whether this node contains the specified <see cref="IToken" />.
	/// </summary>
	/// <param name="token">The <see cref="IToken" /> the determine whether this node contains.</param>
	/// <returns>Whether this node contains the specified <see cref="IToken" />.</returns>
	bool Contains(IToken token);

	/// <summary>
	/// Copies the tokens in this list to the specified array.
	/// </summary>
	/// <param name="array">The destination array.</param>
	/// <param name="arrayIndex">A 32-bit signed integer that represents the index in array where copying will begin.</param>
	void CopyTo(IToken[] array, int arrayIndex);

	/// <summary>
	/// Copies the tokens in this list to an array of <see cref="IToken" />.
	/// </summary>
	/// <returns>An array of <see cref="IToken" />.</returns>
	IToken[] ToArray();

	/// <summary>
	/// Copies the specified number of tokens in this list to an array of <see cref="IToken" />.
	/// </summary>
	/// <param name="startIndex">A 32-bit signed integer that represents the index in this list at which copying begins.</param>
	/// <param name="count">A 32-bit signed integer that represents the number of elements to copy.</param>
	/// <returns>An array of <see cref="IToken" />.</returns>
	IToken[] ToArray(int startIndex, int count);
}

//--------------------------------------------------------------------------

}
