namespace SharpRecognize
{
	/// <summary>
	/// A yield return or yield break statement.
	/// </summary>
	public interface IYieldStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IJumpStatement, IStatement, ITokenOwner
	{
	}
}
