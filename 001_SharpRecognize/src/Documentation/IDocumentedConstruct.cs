using SharpRecognize;

namespace Documentation
{
	/// <summary>
	/// A construct that a documentation comment can be attached to after parsing.
	/// </summary>
	internal interface IDocumentedConstruct
	{
		/// <summary>
		/// Attaches the documentation comment token.
		/// </summary>
		void AppendToken(IToken token);

		/// <summary>
		/// The name of the construct, used in the messages about its documentation comment.
		/// </summary>
		string Construct { get; }
	}
}
