/*
 * Models a params parameter as attributes, the params token, an array type and a name.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A params parameter.
	/// </summary>
	public interface IParameterArray : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		IToken ParamsToken { get; }
		IArrayType Type { get; set; }
		IToken IdentifierToken { get; }
		/// <summary>
		/// Name text beside IdentifierToken.
		/// </summary>
		string Identifier { get; set; }
	}
}
