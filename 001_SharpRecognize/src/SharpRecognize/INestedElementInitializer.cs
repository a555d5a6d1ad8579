namespace SharpRecognize
{
	/// <summary>
	/// A collection initializer element written as an expression list between braces.
	/// </summary>
	public interface INestedElementInitializer : ICodeModelNode, ICodeModelNodeOwner, IElementInitializer, ITokenOwner
	{
		IToken LeftBraceToken { get; }
		ISeparatedCodeModelNodes<IExpression> ExpressionList { get; set; }
		IToken RightBraceToken { get; }
	}
}
