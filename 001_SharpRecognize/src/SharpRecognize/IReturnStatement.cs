//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a return statement.
/// </summary>
public interface IReturnStatement
	: ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner
{
	/// <summary>
	/// Gets the return token.
	/// </summary>
	IToken ReturnToken { get; }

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
