//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a ref argument.
/// </summary>
public interface IRefArgument
	: IArgument, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the ref token.
	/// </summary>
	IToken RefToken { get; }

	/// <summary>
	/// Gets or sets the variable reference.
	/// </summary>
	IExpression VariableReference { get; set; }
}

//--------------------------------------------------------------------------

}
