/*
 * Spacing switches grouped by construct: control-flow keywords and parentheses, casts, brackets,
 * base colons, commas, dots, semicolons in for statements, and binary operators. Each before/after
 * pair is made of two flags, so the two sides are set independently.
 */
namespace SharpRecognize
{
	public interface IGeneratorSpacingOptions
	{
		/// <summary>
		/// The same method spacing options type serves both declarations and invocations, through
		/// separate getter-only members.
		/// </summary>
		IGeneratorMethodSpacingOptions MethodDeclarations { get; }
		IGeneratorMethodSpacingOptions MethodInvocations { get; }
		bool SpaceAfterControlFlowKeyword { get; set; }
		bool SpacesWithinControlFlowParentheses { get; set; }
		bool SpacesWithinParenthesizedExpressions { get; set; }
		bool SpacesWithinTypeCasts { get; set; }
		bool SpaceAfterTypeCasts { get; set; }
		bool SpaceBeforeLeftBracket { get; set; }
		bool SpacesBetweenBrackets { get; set; }
		bool SpacesBetweenEmptyBrackets { get; set; }
		bool SpaceBeforeBaseColon { get; set; }
		bool SpaceAfterBaseColon { get; set; }
		bool SpaceBeforeCommas { get; set; }
		bool SpaceAfterCommas { get; set; }
		bool SpaceBeforeDots { get; set; }
		bool SpaceAfterDots { get; set; }
		bool SpaceBeforeSemicolonsInForStatements { get; set; }
		bool SpaceAfterSemicolonsInForStatements { get; set; }
		bool SpacesAroundBinaryOperators { get; set; }
	}
}
