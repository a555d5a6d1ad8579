/*
 * Spacing switches around a method's parentheses, with separate flags for empty and non-empty
 * argument lists.
 */
namespace SharpRecognize
{
	public interface IGeneratorMethodSpacingOptions
	{
		bool SpaceBetweenNameAndLeftParenthesis { get; set; }
		bool SpaceBetweenParenthesesAndArgumentList { get; set; }
		bool SpaceBetweenParenthesesAndEmptyArgumentList { get; set; }
	}
}
