//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a switch statement.
/// </summary>
public interface ISwitchStatement
	: ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, ISelectionStatement, IStatement, ITokenOwner
{
	/// <summary>
	/// Gets the switch token.
	/// </summary>
	IToken SwitchToken { get; }

	/// <summary>
	/// Gets the left parenthesis token.
	/// </summary>
	IToken LeftParenthesisToken { get; }

	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	IExpression Expression { get; set; }

	/// <summary>
	/// Gets the right parenthesis token.
	/// </summary>
	IToken RightParenthesisToken { get; }

	/// <summary>
	/// Gets or sets the block.
	/// </summary>
	ISwitchBlock Block { get; set; }
}

//--------------------------------------------------------------------------

}
