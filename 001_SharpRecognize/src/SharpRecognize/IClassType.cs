namespace SharpRecognize
{
	/// <summary>
	/// A class type; also usable as a primary constraint.
	/// </summary>
	public interface IClassType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IPrimaryConstraint, IReferenceType, IReturnType, ITokenOwner, IType, ITypeParameterConstraint
	{
	}
}
