//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a 'this' constructor initializer.
/// </summary>
public interface IThisConstructorInitializer
	: ICodeModelNode, ICodeModelNodeOwner, IConstructorInitializer, ITokenOwner
{
	/// <summary>
	/// Gets the colon token.
	/// </summary>
	IToken ColonToken { get; }

	/// <summary>
	/// Gets the this token.
	/// </summary>
	IToken ThisToken { get; }

	/// <summary>
	/// Gets the left parenthesis token.
	/// </summary>
	IToken LeftParenthesisToken { get; }

	/// <summary>
	/// Gets or sets the argument list.
	/// </summary>
	ISeparatedCodeModelNodes<IArgument> ArgumentList { get; set; }

	/// <summary>
	/// Gets the right parenthesis token.
	/// </summary>
	IToken RightParenthesisToken { get; }
}

//--------------------------------------------------------------------------

}
