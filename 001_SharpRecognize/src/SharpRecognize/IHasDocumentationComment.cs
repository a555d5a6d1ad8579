/*
 * Exposes a node's documentation comment both as a read-only token and as settable text.
 */
namespace SharpRecognize
{
	public interface IHasDocumentationComment
	{
		IToken DocumentationCommentToken { get; }
		string DocumentationComment { get; set; }
	}
}
