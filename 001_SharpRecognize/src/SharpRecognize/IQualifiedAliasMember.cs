//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a qualified alias member.
/// </summary>
public interface IQualifiedAliasMember
	: IClassType, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, INamespaceOrTypeName, IPrimaryConstraint, IReferenceType, IReturnType, ISecondaryConstraint, IStructType, ITokenOwner, IType, ITypeParameterConstraint, IValueType
{
	/// <summary>
	/// Gets the qualifier token.
	/// </summary>
	IToken QualifierToken { get; }

	/// <summary>
	/// Gets the double colon token.
	/// </summary>
	IToken DoubleColonToken { get; }

	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the type argument list.
	/// </summary>
	ITypeArgumentList TypeArgumentList { get; set; }

	/// <summary>
	/// Gets or sets the qualifier.
	/// </summary>
	string Qualifier { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
