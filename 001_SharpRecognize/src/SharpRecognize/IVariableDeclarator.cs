namespace SharpRecognize
{
	/// <summary>
	/// One field name with an optional initializer.
	/// </summary>
	public interface IVariableDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		IVariableInitializer Initializer { get; set; }
		string Identifier { get; set; }
	}
}
