namespace SharpRecognize
{
	/// <summary>
	/// Specifies where the code generator places statement labels.
	/// </summary>
	public enum LabelPosition
	{
		/// <summary>
		/// Labels start in the first column.
		/// </summary>
		FirstColumn,

		/// <summary>
		/// Labels are indented one level less than the statements around them.
		/// </summary>
		Outdent,

		/// <summary>
		/// The default of new options; the formatter leaves the label where it was generated.
		/// </summary>
		LeftAlways
	}
}
