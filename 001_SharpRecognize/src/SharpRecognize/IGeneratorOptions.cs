/*
 * Root of the formatting settings: tab size and tab use, plus spacing, indentation and line-break
 * groups. The groups have getters only, so they are changed in place.
 */
namespace SharpRecognize
{
	public interface IGeneratorOptions
	{
		int TabSize { get; set; }
		bool UseTabs { get; set; }
		IGeneratorSpacingOptions Spacing { get; }
		IGeneratorIndentationOptions Indentation { get; }
		IGeneratorLineBreakOptions LineBreaks { get; }
	}
}
