//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a type parameter constraints clause.
/// </summary>
public interface ITypeParameterConstraintsClause
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the where token.
	/// </summary>
	IToken WhereToken { get; }

	/// <summary>
	/// Gets or sets the parameter.
	/// </summary>
	ITypeParameter Parameter { get; set; }

	/// <summary>
	/// Gets the colon token.
	/// </summary>
	IToken ColonToken { get; }

	/// <summary>
	/// Gets or sets the constraints.
	/// </summary>
	ISeparatedCodeModelNodes<ITypeParameterConstraint> Constraints { get; set; }
}

//--------------------------------------------------------------------------

}
