namespace Diagnostics
{
	/// <summary>
	/// The layout step the formatter writes before, between or after a token or node
	/// (CodeFormatting.CodeModelFormatter.WriteSpacing).
	/// </summary>
	internal enum ProcessingStep
	{
		None = 0,
		Space = 1,
		Indent = 2,
		NewLine = 3,
		NewLineIndent = 4,
		NewLineOutdent = 5,
		BlankLine = 6,
		Outdent = 7,

		// Other names the callers use for the same steps.
		LineBreak = NewLine,
		SeparatorLine = BlankLine,
		IndentedNewLine = BlankLine,
		IndentNewLine = NewLineIndent,
		UnindentNewLine = Outdent
	}
}
