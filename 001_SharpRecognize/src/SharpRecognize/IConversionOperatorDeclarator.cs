namespace SharpRecognize
{
	/// <summary>
	/// The signature of an implicit or explicit conversion operator.
	/// </summary>
	public interface IConversionOperatorDeclarator : ICodeModelNode, ICodeModelNodeOwner, IOperatorDeclarator, ITokenOwner
	{
	}
}
