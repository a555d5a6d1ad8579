namespace CodeModel.Expressions
{
	/// <summary>
	/// Marks the binary-operator nodes. It has no members.
	/// </summary>
	internal interface ICodeElement
	{
	}
}
