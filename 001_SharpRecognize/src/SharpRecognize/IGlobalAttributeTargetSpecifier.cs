/*
 * The target keyword token and a colon, with the target kept as a GlobalAttributeTarget value.
 */
namespace SharpRecognize
{
	public interface IGlobalAttributeTargetSpecifier : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken TargetToken { get; }
		IToken ColonToken { get; }
		GlobalAttributeTarget Target { get; set; }
	}
}
