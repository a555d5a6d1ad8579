namespace SharpRecognize
{
	/// <summary>
	/// The select or group clause that ends a query body.
	/// </summary>
	public interface ISelectOrGroupClause : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
