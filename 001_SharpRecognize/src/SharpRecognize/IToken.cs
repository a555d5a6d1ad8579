//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a token.
/// </summary>
public interface IToken
{
	/// <summary>
	/// Gets a value indicating that this is a constructed token; a token for which there is no text.
	/// </summary>
	bool IsConstructed { get; }

	/// <summary>
	/// Gets the range of this token.
	/// </summary>
	IRange Range { get; }

	/// <summary>
	/// Gets the <see cref="TokenType" /> of this token.
	/// </summary>
	TokenType Type { get; }

	/// <summary>
	/// Gets the text of this token.
	/// </summary>
	string Text { get; }

	/// <summary>
	/// Gets the value of this token. For <see cref="TokenType.Modifier" />s, <see cref="TokenType.LiteralBoolean" />s,
	/// <see cref="TokenType.LiteralCharacter" />s, <see cref="TokenType.LiteralInteger" />s, <see cref="TokenType.LiteralNull" />s,
	/// <see cref="TokenType.LiteralReal" />s, or <see cref="TokenType.LiteralString" />s, this is the value of the token. For everything else,
	/// this is the value of <see cref="Text" />
	/// </summary>
	/// <returns>The value of this token.</returns>
	object GetValue();

	/// <summary>
	/// Gets the index of this token.
	/// </summary>
	int Index { get; }

	/// <summary>
	/// Gets the parent node of this token.
	/// </summary>
	ITokenOwner ParentNode { get; }

	/// <summary>
	/// Accepts a visitor of type <see cref="ICodeModelVisitor" />.
	/// </summary>
	/// <param name="visitor">An <see cref="ICodeModelVisitor" />.</param>
	void Accept(ICodeModelVisitor visitor);
}

//--------------------------------------------------------------------------

}
