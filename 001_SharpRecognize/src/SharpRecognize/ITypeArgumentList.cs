//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a type argument list.
/// </summary>
public interface ITypeArgumentList : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the left angle token.
	/// </summary>
	IToken LeftAngleToken { get; }

	/// <summary>
	/// Gets or sets the type arguments.
	/// </summary>
	ISeparatedCodeModelNodes<IType> TypeArguments { get; set; }

	/// <summary>
	/// Gets the right angle token.
	/// </summary>
	IToken RightAngleToken { get; }
}

//--------------------------------------------------------------------------

}
