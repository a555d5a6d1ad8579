namespace SharpRecognize
{
	/// <summary>
	/// A predefined value type keyword.
	/// </summary>
	public interface ISimpleType : ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IReturnType, IStructType, ITokenOwner, IType, IValueType
	{
	}
}
