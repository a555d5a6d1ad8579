namespace SharpRecognize
{
	/// <summary>
	/// One local variable name with an optional initializer.
	/// </summary>
	public interface ILocalVariableDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		ILocalVariableInitializer Initializer { get; set; }
		string Identifier { get; set; }
	}
}
