namespace SharpRecognize
{
	/// <summary>
	/// An argument passed with out.
	/// </summary>
	public interface IOutArgument : IArgument, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken OutToken { get; }
		IExpression VariableReference { get; set; }
	}
}
