//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a qualified namespace or type name.
/// </summary>
public interface IQualifiedNamespaceOrTypeName
	: IClassType, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, INamespaceOrTypeName, IPrimaryConstraint, IReferenceType, IReturnType, ISecondaryConstraint, IStructType, ITokenOwner, IType, ITypeParameterConstraint, IValueType
{
	/// <summary>
	/// Gets or sets the qualifier.
	/// </summary>
	INamespaceOrTypeName Qualifier { get; set; }

	/// <summary>
	/// Gets the dot token.
	/// </summary>
	IToken DotToken { get; }

	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the type argument list.
	/// </summary>
	ITypeArgumentList TypeArgumentList { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}
