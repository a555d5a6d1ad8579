//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a stackalloc initializer.
/// </summary>
public interface IStackallocInitializer
	: ICodeModelNode, ICodeModelNodeOwner, ILocalVariableInitializer, ITokenOwner
{
	/// <summary>
	/// Gets the stackalloc token.
	/// </summary>
	IToken StackallocToken { get; }

	/// <summary>
	/// Gets or sets the type.
	/// </summary>
	IType Type { get; set; }

	/// <summary>
	/// Gets the left bracket token.
	/// </summary>
	IToken LeftBracketToken { get; }

	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	IExpression Expression { get; set; }

	/// <summary>
	/// Gets the right bracket token.
	/// </summary>
	IToken RightBracketToken { get; }
}

//--------------------------------------------------------------------------

}
