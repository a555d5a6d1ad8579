namespace SharpRecognize
{
	/// <summary>
	/// A statement with a label in front.
	/// </summary>
	public interface ILabeledStatement : ICodeModelNode, ICodeModelNodeOwner, IStatement, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken ColonToken { get; }
		IStatement Statement { get; set; }
		string Identifier { get; set; }
	}
}
