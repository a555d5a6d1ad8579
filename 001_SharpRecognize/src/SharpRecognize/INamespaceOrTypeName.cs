namespace SharpRecognize
{
	/// <summary>
	/// A namespace or type name.
	/// </summary>
	public interface INamespaceOrTypeName : IClassType, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IPrimaryConstraint, IReferenceType, IReturnType, ISecondaryConstraint, IStructType, ITokenOwner, IType, ITypeParameterConstraint, IValueType
	{
	}
}
