//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a token-level node that consists of more than one token. For example, a switch is formed from a (switch keyword) token, a left parenthesis token, an expression,
/// a right parenthesis token, a left brace token, switch sections, and a right brace token.
/// </summary>
public interface ITokens
	: System.Collections.Generic.IEnumerable<IToken>, System.Collections.Generic.IList<IToken>, System.Collections.Generic.ICollection<IToken>, System.Collections.IEnumerable, ITokenOwner
{
	/// <summary>
	/// Gets the parent node of this code model node.
	/// </summary>
	ICodeModelNode ParentNode { get; }

	/// <summary>
	/// Accepts a visitor of type <see cref="ICodeModelVisitor" />.
	/// </summary>
	/// <param name="visitor">An <see cref="ICodeModelVisitor" />.</param>
	void Accept(ICodeModelVisitor visitor);
}

//--------------------------------------------------------------------------

}
