//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a throw statement.
/// </summary>
public interface IThrowStatement
	: ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner
{
	/// <summary>
	/// Gets the throw token.
	/// </summary>
	IToken ThrowToken { get; }

	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	IExpression Expression { get; set; }

	/// <summary>
	/// Gets the semicolon token.
	/// </summary>
	IToken SemicolonToken { get; }
}

//--------------------------------------------------------------------------

}
