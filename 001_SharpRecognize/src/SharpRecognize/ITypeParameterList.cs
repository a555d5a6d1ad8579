//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a type parameter list.
/// </summary>
public interface ITypeParameterList
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the left angle token.
	/// </summary>
	IToken LeftAngleToken { get; }

	/// <summary>
	/// Gets or sets the parameters.
	/// </summary>
	ISeparatedCodeModelNodes<IAttributedTypeParameter> Parameters { get; set; }

	/// <summary>
	/// Gets the right angle token.
	/// </summary>
	IToken RightAngleToken { get; }
}

//--------------------------------------------------------------------------

}
