namespace SharpRecognize
{
	/// <summary>
	/// Specifies the direction of an ordering in an orderby clause.
	/// </summary>
	public enum OrderingDirection
	{
		/// <summary>
		/// Indicates that no direction was specified.
		/// </summary>
		None,

		/// <summary>
		/// Indicates that “ascending” was specified.
		/// </summary>
		Ascending,

		/// <summary>
		/// Indicates that “descending” was specified.
		/// </summary>
		Descending
	}
}
