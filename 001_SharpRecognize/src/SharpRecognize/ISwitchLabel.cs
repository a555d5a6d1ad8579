namespace SharpRecognize
{
	/// <summary>
	/// A case or default label of a switch section.
	/// </summary>
	public interface ISwitchLabel : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
	}
}
