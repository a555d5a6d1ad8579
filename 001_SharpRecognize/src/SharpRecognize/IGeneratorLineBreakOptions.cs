/*
 * Boolean switches that decide whether the left braces of types, methods, anonymous methods and
 * control blocks, and the else, catch and finally keywords, start on a new line.
 */
namespace SharpRecognize
{
	public interface IGeneratorLineBreakOptions
	{
		bool PlaceLeftBraceOfTypesIntoNewLine { get; set; }
		bool PlaceLeftBraceOfMethodsIntoNewLine { get; set; }
		bool PlaceLeftBraceOfAnonymousMethodsIntoNewLine { get; set; }
		bool PlaceLeftBraceOfControlBlocksIntoNewLine { get; set; }
		bool PlaceElseIntoNewLine { get; set; }
		bool PlaceCatchIntoNewLine { get; set; }
		bool PlaceFinallyIntoNewLine { get; set; }
	}
}
