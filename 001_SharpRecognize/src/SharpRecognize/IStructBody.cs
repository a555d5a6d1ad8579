//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a struct body.
/// </summary>
public interface IStructBody : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the left brace token.
	/// </summary>
	IToken LeftBraceToken { get; }

	/// <summary>
	/// Gets or sets the declarations.
	/// </summary>
	ICodeModelNodes<IStructMemberDeclaration> Declarations { get; set; }

	/// <summary>
	/// Gets the right brace token.
	/// </summary>
	IToken RightBraceToken { get; }
}

//--------------------------------------------------------------------------

}
