namespace SharpRecognize
{
	/// <summary>
	/// A goto statement in one of its forms.
	/// </summary>
	public interface IGotoStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner
	{
	}
}
