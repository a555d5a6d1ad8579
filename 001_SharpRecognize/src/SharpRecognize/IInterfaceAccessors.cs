/*
 * The accessors of an interface member, with attributes, a keyword token and a semicolon token for
 * each of get and set. The Get and Set flags mark which accessors exist, and ReverseOrder records
 * their order, which the fixed slots cannot hold.
 */
namespace SharpRecognize
{
	public interface IInterfaceAccessors : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> GetAttributes { get; set; }
		IToken GetToken { get; }
		IToken GetSemicolonToken { get; }
		ICodeModelNodes<IAttributeSection> SetAttributes { get; set; }
		IToken SetToken { get; }
		IToken SetSemicolonToken { get; }
		bool Get { get; set; }
		bool Set { get; set; }
		bool ReverseOrder { get; set; }
	}
}
