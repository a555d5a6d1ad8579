/*
 * Braced enum members in a comma-separated list.
 */
namespace SharpRecognize
{
	public interface IEnumBody : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken LeftBraceToken { get; }
		ISeparatedCodeModelNodes<IEnumMemberDeclaration> Declarations { get; set; }
		/// <summary>
		/// This comma is separate from the commas between members in Declarations and is the
		/// trailing one after the last member.
		/// </summary>
		IToken CommaToken { get; }
		IToken RightBraceToken { get; }
	}
}
