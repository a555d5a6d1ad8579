namespace SharpRecognize
{
	/// <summary>
	/// One ordering of an orderby clause with its optional direction.
	/// </summary>
	public interface IOrdering : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IExpression Expression { get; set; }
		IToken DirectionToken { get; }
		OrderingDirection Direction { get; set; }
	}
}
