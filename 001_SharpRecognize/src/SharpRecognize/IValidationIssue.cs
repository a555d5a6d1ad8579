namespace SharpRecognize
{
	/// <summary>
	/// An issue found when a code model node is validated.
	/// </summary>
	public interface IValidationIssue
	{
		/// <summary>
		/// The node the issue was found in.
		/// </summary>
		ICodeModelNode CodeModelNode { get; }

		/// <summary>
		/// The name of the item of the node that the issue concerns.
		/// </summary>
		string Item { get; }

		/// <summary>
		/// The text of the issue.
		/// </summary>
		string Message { get; }
	}
}
