namespace SharpRecognize
{
	/// <summary>
	/// A local const declaration without its semicolon.
	/// </summary>
	public interface ILocalConstantDeclaration : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken ConstToken { get; }
		IType Type { get; set; }
		ISeparatedCodeModelNodes<IConstantDeclarator> Declarators { get; set; }
	}
}
