namespace SharpRecognize
{
	/// <summary>
	/// A type name without type arguments, as in typeof(List&lt;&gt;).
	/// </summary>
	public interface IUnboundTypeName : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
