namespace SharpRecognize
{
	/// <summary>
	/// A class type, class or struct constraint on a type parameter.
	/// </summary>
	public interface IPrimaryConstraint : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, ITypeParameterConstraint
	{
	}
}
