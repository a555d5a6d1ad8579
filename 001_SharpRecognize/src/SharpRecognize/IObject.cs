namespace SharpRecognize
{
	/// <summary>
	/// The object keyword used as a type.
	/// </summary>
	public interface IObject : IClassType, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IPrimaryConstraint, IReferenceType, IReturnType, ITokenOwner, IType, ITypeParameterConstraint
	{
		IToken ObjectToken { get; }
	}
}
