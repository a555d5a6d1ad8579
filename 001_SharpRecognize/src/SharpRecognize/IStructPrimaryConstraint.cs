//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a struct primary constraint.
/// </summary>
public interface IStructPrimaryConstraint
	: ICodeModelNode, ICodeModelNodeOwner, IPrimaryConstraint, ITokenOwner, ITypeParameterConstraint
{
	/// <summary>
	/// Gets the struct token.
	/// </summary>
	IToken StructToken { get; }
}

//--------------------------------------------------------------------------

}
