namespace SharpRecognize
{
	/// <summary>
	/// The var keyword used as the type of a local variable.
	/// </summary>
	public interface IVar : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, ITokenOwner
	{
		IToken VarToken { get; }
	}
}
