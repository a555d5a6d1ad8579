namespace SharpRecognize
{
	/// <summary>
	/// An interface type or type parameter constraint.
	/// </summary>
	public interface ISecondaryConstraint : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
