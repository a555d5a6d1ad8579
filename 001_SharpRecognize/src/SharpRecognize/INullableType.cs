namespace SharpRecognize
{
	/// <summary>
	/// A nullable type such as int?.
	/// </summary>
	public interface INullableType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, IStructType, ITokenOwner, IType, IValueType
	{
		IType Type { get; set; }
		IToken NullableToken { get; }
	}
}
