/*
 * An object or collection initializer that consists only of an opening and a closing brace.
 */
namespace SharpRecognize
{
	public interface IEmptyInitializer : ICodeModelNode, ICodeModelNodeOwner, IInitializerValue, IObjectOrCollectionInitializer, ITokenOwner
	{
		IToken LeftBraceToken { get; }
		IToken RightBraceToken { get; }
	}
}
