/*
 * Models a using statement as a resource acquisition in parentheses, followed by one embedded
 * statement as its body.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A using statement.
	/// </summary>
	public interface IUsingStatement : ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
		IToken UsingToken { get; }
		IToken LeftParenthesisToken { get; }
		IResourceAcquisition Acquisition { get; set; }
		IToken RightParenthesisToken { get; }
		IEmbeddedStatement Statement { get; set; }
	}
}
