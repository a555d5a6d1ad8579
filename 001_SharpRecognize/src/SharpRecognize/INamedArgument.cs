namespace SharpRecognize
{
	/// <summary>
	/// A named argument of an attribute, such as Name = value.
	/// </summary>
	public interface INamedArgument : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		IExpression Expression { get; set; }
		string Identifier { get; set; }
	}
}
