/*
 * Boolean indentation switches for block contents, braces, case statements and case sections, plus
 * a label position setting.
 */
namespace SharpRecognize
{
	public interface IGeneratorIndentationOptions
	{
		bool IndentBlockContents { get; set; }
		bool IndentBraces { get; set; }
		bool IndentCaseStatements { get; set; }
		bool IndentCaseSections { get; set; }
		LabelPosition LabelPosition { get; set; }
	}
}
