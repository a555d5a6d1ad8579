namespace SharpRecognize
{
	/// <summary>
	/// A constraint in a where clause.
	/// </summary>
	public interface ITypeParameterConstraint : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
