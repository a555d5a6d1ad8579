namespace SharpRecognize
{
	/// <summary>
	/// An object initializer: member assignments between braces, with an optional trailing comma.
	/// </summary>
	public interface IObjectInitializer : ICodeModelNode, ICodeModelNodeOwner, IInitializerValue, IObjectOrCollectionInitializer, ITokenOwner
	{
		IToken LeftBraceToken { get; }
		ISeparatedCodeModelNodes<IMemberInitializer> MemberInitializerList { get; set; }
		IToken CommaToken { get; }
		IToken RightBraceToken { get; }
	}
}
