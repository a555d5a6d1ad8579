/*
 * A default label in a switch section, holding its keyword and colon tokens.
 */
namespace SharpRecognize
{
	public interface IDefaultSwitchLabel : ICodeModelNode, ICodeModelNodeOwner, ISwitchLabel, ITokenOwner
	{
		IToken DefaultToken { get; }
		IToken ColonToken { get; }
	}
}
