/*
 * Turns the formatter's options into a ProcessingStep that tells the caller what whitespace goes
 * at one point of the output. Spacing options give Space or None, new-line options give NewLine or
 * Space, and indentation options give combinations of newline, indent and outdent. Every decision
 * reads the options again through formatOptions, so a changed option takes effect on the next
 * call. The static helpers cast an Object to a code-model interface, StringBuilder or String and
 * return one member. A value of the wrong type throws InvalidCastException, and a null passes the
 * cast but throws NullReferenceException on member access.
 */
using System;
using System.Text;
using Diagnostics;
using SharpRecognize;

namespace CodeFormatting
{
	internal partial class CodeModelFormatter : ICodeModelVisitor
	{
		/// <summary>
		/// Returns Space when spaces go inside a parenthesized expression's parentheses, otherwise
		/// None. Like every spacing test here, it never yields a newline or indent step.
		/// </summary>
		ProcessingStep TestRootMatch()
		{
			if (GetSpacesWithinParenthesizedExpressions(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// isDeclaration picks the spacing group: declaration spacing when true, invocation spacing
		/// when false. Both groups are asked the same question, whether a space goes between the
		/// name and the opening parenthesis.
		/// </summary>
		ProcessingStep ClassifyRoot(Boolean isDeclaration)
		{
			Object spacing;

			if (isDeclaration)
				spacing = GetMethodDeclarationSpacing(GetSpacingOptions(formatOptions));
			else
				spacing = GetMethodInvocationSpacing(GetSpacingOptions(formatOptions));

			if (GetSpaceBetweenNameAndLeftParenthesis(spacing))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Picks declaration or invocation spacing as ClassifyRoot does, then chooses the option by
		/// whether arguments were supplied.
		/// </summary>
		ProcessingStep ClassifyOperandState(Boolean isDeclaration, Object arguments)
		{
			Object spacing;

			if (isDeclaration)
				spacing = GetMethodDeclarationSpacing(GetSpacingOptions(formatOptions));
			else
				spacing = GetMethodInvocationSpacing(GetSpacingOptions(formatOptions));

			// Only null counts as empty, so a non-null but empty argument list takes the non-empty
			// option. Example: with empty-list spacing off and list spacing on, null gives None,
			// but an empty non-null list gives Space.
			if (arguments == null)
			{
				if (GetSpaceBetweenParenthesesAndEmptyArgumentList(spacing))
					return ProcessingStep.Space;

				return ProcessingStep.None;
			}

			if (GetSpaceBetweenParenthesesAndArgumentList(spacing))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Control-flow spacing is split over two tests: this one for after the keyword,
		/// TestTrailingMatch for inside the parentheses.
		/// </summary>
		ProcessingStep TestLeadingMatch()
		{
			if (GetSpaceAfterControlFlowKeyword(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		ProcessingStep TestTrailingMatch()
		{
			if (GetSpacesWithinControlFlowParentheses(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Type-cast spacing is also split: this test covers spaces inside the cast's parentheses,
		/// TestSeparatorMatch the space after the cast.
		/// </summary>
		ProcessingStep TestBracketMatch()
		{
			if (GetSpacesWithinTypeCasts(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		ProcessingStep TestSeparatorMatch()
		{
			if (GetSpaceAfterTypeCasts(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Covers only the space before the opening bracket; the space inside the brackets is
		/// decided by ClassifyOptionalArgument.
		/// </summary>
		ProcessingStep TestTerminatorMatch()
		{
			if (GetSpaceBeforeLeftBracket(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Same null rule as ClassifyOperandState: null selects the empty-brackets option, and any
		/// non-null argument, even an empty one, selects the non-empty option.
		/// </summary>
		ProcessingStep ClassifyOptionalArgument(Object argument)
		{
			if (argument == null)
			{
				if (GetSpacesWithinEmptyBrackets(GetSpacingOptions(formatOptions)))
					return ProcessingStep.Space;

				return ProcessingStep.None;
			}

			if (GetSpacesWithinBrackets(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Comma spacing is two independent tests, after the comma here and before it in
		/// TestTypeMatch. With both on, a comma yields Space on each side.
		/// </summary>
		ProcessingStep TestNameMatch()
		{
			if (GetSpaceAfterComma(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		ProcessingStep TestTypeMatch()
		{
			if (GetSpaceBeforeComma(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Dot spacing follows the same split: after the dot here, before it in TestKeywordMatch.
		/// </summary>
		ProcessingStep TestValueMatch()
		{
			if (GetSpaceAfterDot(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		ProcessingStep TestKeywordMatch()
		{
			if (GetSpaceBeforeDot(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Semicolons in a for header: after here, before in TestAttributeMatch.
		/// </summary>
		ProcessingStep TestModifierMatch()
		{
			if (GetSpaceAfterSemicolonInFor(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		ProcessingStep TestAttributeMatch()
		{
			if (GetSpaceBeforeSemicolonInFor(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Base-list colon: before here, after in TestOperatorMatch.
		/// </summary>
		ProcessingStep TestLiteralMatch()
		{
			if (GetSpaceBeforeColonInBaseList(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		ProcessingStep TestOperatorMatch()
		{
			if (GetSpaceAfterColonInBaseList(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// A single option with no before or after split, unlike commas, dots and colons.
		/// </summary>
		ProcessingStep TestExpressionMatch()
		{
			if (GetSpaceAroundBinaryOperator(GetSpacingOptions(formatOptions)))
				return ProcessingStep.Space;

			return ProcessingStep.None;
		}

		/// <summary>
		/// isLeading is true for the opening side and false for the closing side. With
		/// block-contents indentation on, the sides give NewLineIndent and NewLineOutdent. The
		/// indent level therefore returns to where it was only if the option has the same value at
		/// both calls. With the option off, both sides give a plain NewLine.
		/// </summary>
		ProcessingStep ClassifyQualifiedName(Boolean isLeading)
		{
			if (isLeading)
			{
				if (GetIndentBlockContents(GetIndentation(formatOptions)))
					return ProcessingStep.NewLineIndent;

				return ProcessingStep.NewLine;
			}

			if (GetIndentBlockContents(GetIndentation(formatOptions)))
				return ProcessingStep.NewLineOutdent;

			return ProcessingStep.NewLine;
		}

		/// <summary>
		/// The line break here is optional: on the leading side, breakLine decides whether a
		/// newline comes with the indent. The trailing side ignores breakLine, never breaks the
		/// line and only outdents when switch-section indentation is on. Example: option on and
		/// breakLine false gives Indent, then Outdent. Option off and breakLine true gives NewLine,
		/// then None.
		/// </summary>
		ProcessingStep ClassifyTupleElement(Boolean isLeading, Boolean breakLine)
		{
			if (isLeading)
			{
				if (GetIndentSwitchSections(GetIndentation(formatOptions)))
				{
					if (breakLine)
						return ProcessingStep.NewLineIndent;

					return ProcessingStep.Indent;
				}

				if (breakLine)
					return ProcessingStep.NewLine;

				return ProcessingStep.None;
			}

			if (GetIndentSwitchSections(GetIndentation(formatOptions)))
				return ProcessingStep.Outdent;

			return ProcessingStep.None;
		}

		/// <summary>
		/// Same shape as ClassifyQualifiedName but driven by case-contents indentation:
		/// NewLineIndent and NewLineOutdent when on, NewLine on both sides when off.
		/// </summary>
		ProcessingStep ClassifyTypeArgument(Boolean isLeading)
		{
			if (isLeading)
			{
				if (GetIndentCaseContents(GetIndentation(formatOptions)))
					return ProcessingStep.NewLineIndent;

				return ProcessingStep.NewLine;
			}

			if (GetIndentCaseContents(GetIndentation(formatOptions)))
				return ProcessingStep.NewLineOutdent;

			return ProcessingStep.NewLine;
		}

		/// <summary>
		/// The leading side gives NewLineIndent or NewLine. The trailing side gives only Outdent or
		/// None, so a trailing call on its own never breaks the line.
		/// </summary>
		ProcessingStep ClassifyParameterKind(Boolean isLeading)
		{
			if (isLeading)
			{
				if (GetIndentBraces(GetIndentation(formatOptions)))
					return ProcessingStep.NewLineIndent;

				return ProcessingStep.NewLine;
			}

			if (GetIndentBraces(GetIndentation(formatOptions)))
				return ProcessingStep.Outdent;

			return ProcessingStep.None;
		}

		/// <summary>
		/// When the option is off, the new-line tests return Space rather than None. The else
		/// keyword here, and catch, finally and while in the tests below, are therefore always
		/// separated, by NewLine or by Space.
		/// </summary>
		ProcessingStep TestPrefixMatch()
		{
			if (GetPlaceElseOnNewLine(GetNewLineOptions(formatOptions)))
				return ProcessingStep.NewLine;

			return ProcessingStep.Space;
		}

		ProcessingStep TestSuffixMatch()
		{
			if (GetPlaceCatchOnNewLine(GetNewLineOptions(formatOptions)))
				return ProcessingStep.NewLine;

			return ProcessingStep.Space;
		}

		ProcessingStep TestInfixMatch()
		{
			if (GetPlaceFinallyOnNewLine(GetNewLineOptions(formatOptions)))
				return ProcessingStep.NewLine;

			return ProcessingStep.Space;
		}

		/// <summary>
		/// Initializer members, anonymous-type members and query clauses follow the same
		/// NewLine-or-Space rule as else and catch.
		/// </summary>
		ProcessingStep TestGenericMatch()
		{
			if (GetPlaceMembersInObjectInitializersOnNewLine(GetNewLineOptions(formatOptions)))
				return ProcessingStep.NewLine;

			return ProcessingStep.Space;
		}

		ProcessingStep TestArrayMatch()
		{
			if (GetPlaceMembersInAnonymousTypesOnNewLine(GetNewLineOptions(formatOptions)))
				return ProcessingStep.NewLine;

			return ProcessingStep.Space;
		}

		ProcessingStep TestPointerMatch()
		{
			if (GetPlaceQueryClausesOnNewLine(GetNewLineOptions(formatOptions)))
				return ProcessingStep.NewLine;

			return ProcessingStep.Space;
		}

		ProcessingStep TestNullableMatch()
		{
			if (GetPlaceWhileOnNewLine(GetNewLineOptions(formatOptions)))
				return ProcessingStep.NewLine;

			return ProcessingStep.Space;
		}

		/// <summary>
		/// Casts to String; a null value passes the cast and then throws on Length.
		/// </summary>
		internal static Int32 StringLength(Object value)
		{
			return ((String)value).Length;
		}

		/// <summary>
		/// StringBuilder.Remove edits the builder in place and returns the same builder, typed
		/// Object here. It throws ArgumentOutOfRangeException when the range runs past the end.
		/// Example: with the text "ab  " (length 4), Remove(2, 2) leaves "ab".
		/// </summary>
		internal static Object RemoveFromBuilder(Object builder, Int32 startIndex, Int32 length)
		{
			return ((StringBuilder)builder).Remove(startIndex, length);
		}

		/// <summary>
		/// The classifiers pass formatOptions here, so formatOptions must implement
		/// IGeneratorOptions or each indentation decision throws InvalidCastException.
		/// </summary>
		internal static Object GetIndentation(Object options)
		{
			return ((IGeneratorOptions)options).Indentation;
		}

		/// <summary>
		/// Casts to IGeneratorIndentationOptions rather than IGeneratorOptions, so the argument is
		/// an indentation group, not the top-level options that GetIndentation and GetTabSize take.
		/// </summary>
		internal static LabelPosition GetLabelPosition(Object options)
		{
			return ((IGeneratorIndentationOptions)options).LabelPosition;
		}

		/// <summary>
		/// index must lie from 0 to Length - 1, or the StringBuilder indexer throws.
		/// </summary>
		internal static Char GetBuilderCharAt(Object builder, Int32 index)
		{
			return ((StringBuilder)builder)[index];
		}

		internal static Int32 GetTabSize(Object options)
		{
			return ((IGeneratorOptions)options).TabSize;
		}

		/// <summary>
		/// String.IndexOf(String) returns -1 when value does not occur and throws
		/// ArgumentNullException for a null value. It compares using the current culture, not
		/// ordinally.
		/// </summary>
		internal static Int32 IndexOfString(Object text, Object value)
		{
			return ((String)text).IndexOf((String)value);
		}

		/// <summary>
		/// Simple names and qualified names both expose IdentifierToken and TypeArgumentList. They
		/// need separate helpers because the casts go to different interfaces.
		/// </summary>
		internal static Object GetSimpleNsTypeIdentifier(Object value)
		{
			return ((ISimpleNamespaceOrTypeName)value).IdentifierToken;
		}

		internal static Object GetSimpleNsTypeArgs(Object value)
		{
			return ((ISimpleNamespaceOrTypeName)value).TypeArgumentList;
		}

		internal static Object GetQualifierPart(Object value)
		{
			return ((IQualifiedNamespaceOrTypeName)value).Qualifier;
		}

		internal static Object GetQualifiedDotToken(Object value)
		{
			return ((IQualifiedNamespaceOrTypeName)value).DotToken;
		}

		internal static Object GetQualifiedIdentifierToken(Object value)
		{
			return ((IQualifiedNamespaceOrTypeName)value).IdentifierToken;
		}

		internal static Object GetQualifiedTypeArgumentList(Object value)
		{
			return ((IQualifiedNamespaceOrTypeName)value).TypeArgumentList;
		}

		internal static Object GetAliasQualifierToken(Object value)
		{
			return ((IQualifiedAliasMember)value).QualifierToken;
		}

		internal static Object GetAliasDoubleColonToken(Object value)
		{
			return ((IQualifiedAliasMember)value).DoubleColonToken;
		}

		internal static Object GetAliasIdentifierToken(Object value)
		{
			return ((IQualifiedAliasMember)value).IdentifierToken;
		}

		internal static Object GetAliasTypeArgumentList(Object value)
		{
			return ((IQualifiedAliasMember)value).TypeArgumentList;
		}

		internal static Object GetTypeParameterIdentifierToken(Object value)
		{
			return ((ITypeParameter)value).IdentifierToken;
		}

		internal static Object GetNullableType(Object value)
		{
			return ((INullableType)value).Type;
		}

		internal static Object GetNullableToken(Object value)
		{
			return ((INullableType)value).NullableToken;
		}

		/// <summary>
		/// One helper per predefined-type interface; each returns that interface's keyword token,
		/// and the helpers differ only in the cast and the property.
		/// </summary>
		internal static Object GetBoolToken(Object value)
		{
			return ((IBool)value).BoolToken;
		}

		internal static Object GetDecimalToken(Object value)
		{
			return ((IDecimal)value).DecimalToken;
		}

		internal static Object GetSbyteToken(Object value)
		{
			return ((ISbyte)value).SbyteToken;
		}

		internal static Object GetByteToken(Object value)
		{
			return ((IByte)value).ByteToken;
		}

		internal static Object GetShortToken(Object value)
		{
			return ((IShort)value).ShortToken;
		}

		internal static Object GetUshortToken(Object value)
		{
			return ((IUshort)value).UshortToken;
		}

		internal static Object GetIntToken(Object value)
		{
			return ((IInt)value).IntToken;
		}

		internal static Object GetUintToken(Object value)
		{
			return ((IUint)value).UintToken;
		}

		internal static Object GetLongToken(Object value)
		{
			return ((ILong)value).LongToken;
		}

		internal static Object GetUlongToken(Object value)
		{
			return ((IUlong)value).UlongToken;
		}

		internal static Object GetCharToken(Object value)
		{
			return ((IChar)value).CharToken;
		}

		internal static Object GetFloatToken(Object value)
		{
			return ((IFloat)value).FloatToken;
		}

		internal static Object GetDoubleToken(Object value)
		{
			return ((IDouble)value).DoubleToken;
		}

		/// <summary>
		/// Returns only the element type. The brackets and dimension separators of a rank specifier
		/// are read through the GetRank helpers.
		/// </summary>
		internal static Object GetArrayElementType(Object value)
		{
			return ((IArrayType)value).Type;
		}

		internal static Object GetObjectToken(Object value)
		{
			return ((IObject)value).ObjectToken;
		}

		internal static Object GetStringToken(Object value)
		{
			return ((IString)value).StringToken;
		}

		internal static Object GetRankLeftBracketToken(Object value)
		{
			return ((IRankSpecifier)value).LeftBracketToken;
		}

		internal static Object GetRankDimSeparators(Object value)
		{
			return ((IRankSpecifier)value).DimSeparators;
		}

		internal static Object GetRankRightBracketToken(Object value)
		{
			return ((IRankSpecifier)value).RightBracketToken;
		}

		internal static Object GetTypeArgLeftAngleToken(Object value)
		{
			return ((ITypeArgumentList)value).LeftAngleToken;
		}

		internal static Object GetTypeArgRightAngleToken(Object value)
		{
			return ((ITypeArgumentList)value).RightAngleToken;
		}

		/// <summary>
		/// The ref and out helpers each return the keyword token and the VariableReference it
		/// applies to, as separate calls.
		/// </summary>
		internal static Object GetRefToken(Object value)
		{
			return ((IRefArgument)value).RefToken;
		}

		internal static Object GetRefVariableReference(Object value)
		{
			return ((IRefArgument)value).VariableReference;
		}

		internal static Object GetOutToken(Object value)
		{
			return ((IOutArgument)value).OutToken;
		}

		internal static Object GetOutVariableReference(Object value)
		{
			return ((IOutArgument)value).VariableReference;
		}

		internal static Object GetLiteralToken(Object value)
		{
			return ((ILiteral)value).LiteralToken;
		}

		internal static Object GetSimpleNameIdentifier(Object value)
		{
			return ((ISimpleName)value).IdentifierToken;
		}

		internal static Object GetSimpleNameTypeArgs(Object value)
		{
			return ((ISimpleName)value).TypeArgumentList;
		}

		/// <summary>
		/// Parenthesized expressions, invocations and element accesses each expose an opening
		/// token, an inner or target Expression and a closing token, one helper per member.
		/// </summary>
		internal static Object GetParenOpenToken(Object value)
		{
			return ((IParenthesizedExpression)value).LeftParenthesisToken;
		}

		internal static Object GetParenExpression(Object value)
		{
			return ((IParenthesizedExpression)value).Expression;
		}

		internal static Object GetParenCloseToken(Object value)
		{
			return ((IParenthesizedExpression)value).RightParenthesisToken;
		}

		internal static Object GetInvocationTarget(Object value)
		{
			return ((IInvocationExpression)value).Expression;
		}

		internal static Object GetInvocationOpenToken(Object value)
		{
			return ((IInvocationExpression)value).LeftParenthesisToken;
		}

		internal static Object GetInvocationCloseToken(Object value)
		{
			return ((IInvocationExpression)value).RightParenthesisToken;
		}

		internal static Object GetElementAccessTarget(Object value)
		{
			return ((IElementAccess)value).Expression;
		}

		internal static Object GetElementOpenBracket(Object value)
		{
			return ((IElementAccess)value).LeftBracketToken;
		}

		internal static Object GetElementCloseBracket(Object value)
		{
			return ((IElementAccess)value).RightBracketToken;
		}

		internal static Object GetThisToken(Object value)
		{
			return ((IThisAccess)value).ThisToken;
		}

		/// <summary>
		/// Post-increment and post-decrement each give their operand Expression and their operator
		/// token, read from IncToken or DecToken.
		/// </summary>
		internal static Object GetPostIncrementOperand(Object value)
		{
			return ((IPostIncrementExpression)value).Expression;
		}

		internal static Object GetPostIncrementToken(Object value)
		{
			return ((IPostIncrementExpression)value).IncToken;
		}

		internal static Object GetPostDecrementOperand(Object value)
		{
			return ((IPostDecrementExpression)value).Expression;
		}

		internal static Object GetPostDecrementToken(Object value)
		{
			return ((IPostDecrementExpression)value).DecToken;
		}
	}
}
