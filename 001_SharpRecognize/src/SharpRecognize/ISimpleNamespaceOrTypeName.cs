//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a simple namespace or type name.
/// </summary>
public interface ISimpleNamespaceOrTypeName
	: IClassType, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, INamespaceOrTypeName, IPrimaryConstraint, IReferenceType, IReturnType, ISecondaryConstraint, IStructType, ITokenOwner, IType, ITypeParameterConstraint, IValueType
{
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
