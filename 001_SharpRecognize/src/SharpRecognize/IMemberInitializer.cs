namespace SharpRecognize
{
	/// <summary>
	/// One member assignment in an object initializer.
	/// </summary>
	public interface IMemberInitializer : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		IInitializerValue InitializerValue { get; set; }
		string Identifier { get; set; }
	}
}
