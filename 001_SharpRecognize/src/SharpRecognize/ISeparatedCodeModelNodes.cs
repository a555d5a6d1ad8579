//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a list of <see cref="ICodeModelNode" />s that are separated by a (generally, but not necessarily, zero character-length) separator (usually, but not necessarily, a
/// comma character).
/// </summary>
/// <typeparam name="T">An <see cref="ICodeModelNode" />.</typeparam>
public interface ISeparatedCodeModelNodes<T>
	: System.Collections.IEnumerable, ICodeModelNodeOwner, ISeparatedCodeModelNodesBase, ITokenOwner where T : ICodeModelNode
{
	/// <summary>
	/// Gets the items, which comprise this list.
	/// </summary>
	System.Collections.Generic.IList<T> Items { get; }

	/// <summary>
	/// Gets the separators, which separate items in this list.
	/// </summary>
	System.Collections.Generic.IList<IToken> Separators { get; }

	/// <summary>
	/// Adds the specified item to the end of the list.
	/// </summary>
	/// <param name="item">The item to add.</param>
	void AddItem(T item);

	/// <summary>
	/// Inserts the specified item at the specified location.
	/// </summary>
	/// <param name="index">The index at which to insert the specified item.</param>
	/// <param name="item">The item to insert.</param>
	void InsertItem(int index, T item);

	/// <summary>
	/// Removes the item at the specified index.
	/// </summary>
	/// <param name="index">The index of the item to remove.</param>
	void RemoveItemAt(int index);

	/// <summary>
	/// Gets the <see cref="TokenType" /> of the tokens that make up the separators.
	/// </summary>
	TokenType SeparatorTokenType { get; }
}

//--------------------------------------------------------------------------

}
