/*
 * Writes binary and conditional operators, lambdas, their parameter lists and statement blocks
 * back out as a stream of tokens and nodes, as one part of the partial CodeModelFormatter visitor.
 * Each Visit method fetches the node's parts through accessor helpers and passes them in source
 * order to WriteNode for child nodes and WriteToken for single tokens. Every WriteNode call here
 * passes ProcessingStep.None twice, so spacing and line breaks come only from the steps given
 * around tokens and lists. Those steps are either fixed values or results of TestExpressionMatch,
 * TestValueMatch, TestKeywordMatch and the Classify helpers. Every Visit method carries
 * NoInlining, so the JIT keeps each as a separate call.
 */
using System.Runtime.CompilerServices;
using Diagnostics;
using SharpRecognize;

namespace CodeFormatting
{
	internal partial class CodeModelFormatter : ICodeModelVisitor
	{
		/// <summary>
		/// The order of calls is the only thing that places the parts: the left operand must go out
		/// before the operator token and the right operand after it, or the written text comes out
		/// reordered.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IMulExpression expression)
		{
			// Every binary operator has this same form: left operand, operator token, right
			// operand, in source order. The operands carry no spacing of their own (ProcessingStep.None); the
			// spacing around the operator comes only from TestExpressionMatch.
			WriteNode((ICodeModelNode)MulLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)MulToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)MulRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IDivExpression expression)
		{
			WriteNode((ICodeModelNode)DivLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)DivToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)DivRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IModExpression expression)
		{
			WriteNode((ICodeModelNode)ModLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetModToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetModRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// TestExpressionMatch is called separately for the step before and the step after the
		/// token. It takes no arguments, so the two sides can differ only through state it reads
		/// between the calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IPlusExpression expression)
		{
			WriteNode((ICodeModelNode)GetPlusLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetPlusToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetPlusRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IMinusExpression expression)
		{
			WriteNode((ICodeModelNode)GetMinusLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetMinusToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetMinusRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// The shift operator is passed as a single IToken, so no step can be placed between its
		/// characters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IShiftLeftExpression expression)
		{
			WriteNode((ICodeModelNode)GetShiftLeftLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetShiftLeftToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetShiftLeftRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IShiftRightExpression expression)
		{
			WriteNode((ICodeModelNode)GetShiftRightLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetShiftRightToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetShiftRightRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// Comparison operators take their spacing from the same TestExpressionMatch calls as the
		/// arithmetic operators, so changing that helper changes comparisons too.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ILessThanExpression expression)
		{
			WriteNode((ICodeModelNode)GetLessThanLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetLessThanToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetLessThanRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IGreaterThanExpression expression)
		{
			WriteNode((ICodeModelNode)GetGreaterThanLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetGreaterThanToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetGreaterThanRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IGreaterOrEqualExpression expression)
		{
			WriteNode((ICodeModelNode)GetGreaterOrEqualLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetGreaterOrEqualToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetGreaterOrEqualRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ILessOrEqualExpression expression)
		{
			WriteNode((ICodeModelNode)GetLessOrEqualLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetLessOrEqualToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetLessOrEqualRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IIsExpression expression)
		{
			WriteNode((ICodeModelNode)GetIsExpression(expression), ProcessingStep.None, ProcessingStep.None);
			// The is keyword uses a fixed Space step on both sides, not TestExpressionMatch like the
			// symbolic operators. This holds whatever TestExpressionMatch returns, since a keyword
			// cannot run into the operand and type beside it.
			WriteToken((IToken)GetIsToken(expression), ProcessingStep.Space, ProcessingStep.Space);
			WriteNode((ICodeModelNode)GetIsType(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IAsExpression expression)
		{
			WriteNode((ICodeModelNode)GetAsExpression(expression), ProcessingStep.None, ProcessingStep.None);
			// The as keyword uses a fixed Space step on both sides, the same as is.
			WriteToken((IToken)GetAsToken(expression), ProcessingStep.Space, ProcessingStep.Space);
			WriteNode((ICodeModelNode)GetAsType(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// Equality and inequality keep the same left, token, right order as the other symbolic
		/// operators.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IEqualExpression expression)
		{
			WriteNode((ICodeModelNode)GetEqualLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetEqualToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetEqualRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(INotEqualExpression expression)
		{
			WriteNode((ICodeModelNode)GetNotEqualLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetNotEqualToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetNotEqualRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// The Xor and Or visitors below, and the conditional And and Or ones after them, differ
		/// from this one only in the node type and accessors they use.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IBinaryAndExpression expression)
		{
			WriteNode((ICodeModelNode)GetBinaryAndLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetBinaryAndToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetBinaryAndRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IXorExpression expression)
		{
			WriteNode((ICodeModelNode)GetXorLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetXorToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetXorRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IOrExpression expression)
		{
			WriteNode((ICodeModelNode)GetOrLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetOrToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetOrRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IBinaryConditionalAndExpression expression)
		{
			WriteNode((ICodeModelNode)GetConditionalAndLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetConditionalAndToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetConditionalAndRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IBinaryConditionalOrExpression expression)
		{
			WriteNode((ICodeModelNode)GetConditionalOrLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetConditionalOrToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetConditionalOrRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// Both operands are always written, because formatting follows the syntax tree and not
		/// whether the right side would be evaluated at run time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IBinaryNullCoalescingExpression expression)
		{
			WriteNode((ICodeModelNode)GetNullCoalescingLeftExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetNullCoalescingToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetNullCoalescingRightExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// Five writes in strict source order: condition, condition token, true branch, colon
		/// token, false branch, each of the two tokens getting its own pair of TestExpressionMatch
		/// steps.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ITernaryConditionalExpression expression)
		{
			WriteNode((ICodeModelNode)GetTernaryConditionExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetTernaryConditionToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetTernaryTrueExpression(expression), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)GetTernaryColonToken(expression), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)GetTernaryFalseExpression(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// The arrow always gets a Space step on its leading side, whatever kind of signature was
		/// written before it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ILambdaExpression expression)
		{
			WriteNode((ICodeModelNode)GetLambdaSignature(expression), ProcessingStep.None, ProcessingStep.None);
			// The arrow's trailing step depends on the body's shape: a block body gets a new line, any
			// other body a space. It is decided before the arrow is written because the step
			// after a token has to be known when that token goes out.
			WriteToken((IToken)GetLambdaArrowToken(expression), ProcessingStep.Space, GetLambdaBody(expression) is IBlock ? ProcessingStep.NewLine : ProcessingStep.Space);
			WriteNode((ICodeModelNode)GetLambdaBody(expression), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// The same ClassifyOperandState(true, ParameterList) value is computed twice, once for the
		/// step after the left parenthesis and once as the last argument to WriteSeparatedNodes, so
		/// both depend on the same parameter list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IExplicitAnonymousFunctionSignature signature)
		{
			WriteToken((IToken)GetExplicitSignatureLeftParenthesisToken(signature), ClassifyRoot(true), ClassifyOperandState(true, signature.ParameterList));
			this.WriteSeparatedNodes<IExplicitAnonymousFunctionParameter>(signature.ParameterList, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ClassifyOperandState(true, signature.ParameterList));
			// The closing parenthesis has None on both sides, so the space before the arrow comes
			// from the arrow's own leading Space step in Visit(ILambdaExpression).
			WriteToken((IToken)GetExplicitSignatureRightParenthesisToken(signature), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IExplicitAnonymousFunctionParameter parameter)
		{
			// The modifier and the type each carry a Space step after them, so they stay apart from the
			// token that follows.
			WriteToken((IToken)GetExplicitParameterModifierToken(parameter), ProcessingStep.None, ProcessingStep.Space);
			WriteNode((ICodeModelNode)GetExplicitParameterType(parameter), ProcessingStep.None, ProcessingStep.Space);
			// The identifier carries no step after it, so anything separating it from a following
			// comma or parenthesis comes from the WriteSeparatedNodes call and signature that
			// wrote it.
			WriteToken((IToken)GetExplicitParameterIdentifierToken(parameter), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// Mirrors the explicit signature step for step, with the same Classify and Test helper
		/// calls; only the element type of the parameter list differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IParenthesizedImplicitAnonymousFunctionSignature signature)
		{
			WriteToken((IToken)GetParenthesizedSignatureLeftParenthesisToken(signature), ClassifyRoot(true), ClassifyOperandState(true, signature.ParameterList));
			this.WriteSeparatedNodes<IImplicitAnonymousFunctionParameter>(signature.ParameterList, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ClassifyOperandState(true, signature.ParameterList));
			WriteToken((IToken)GetParenthesizedSignatureRightParenthesisToken(signature), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// An implicit parameter is only its identifier, with None on both sides, so spacing
		/// between parameters is left to the surrounding WriteSeparatedNodes call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IImplicitAnonymousFunctionParameter parameter)
		{
			WriteToken((IToken)GetImplicitParameterIdentifierToken(parameter), ProcessingStep.None, ProcessingStep.None);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IBlock block)
		{
			// The opening brace takes its leading step from ClassifyTupleElement(true, false), and
			// the closing brace below takes its trailing step from ClassifyTupleElement(false,
			// false), so the layout outside the braces rests on that helper.
			WriteToken((IToken)GetBlockLeftBraceToken(block), ClassifyTupleElement(true, false), ProcessingStep.None);
			// Each statement is written with a BlankLine step between neighbours, and with the
			// ClassifyQualifiedName results before the first and after the last.
			this.WriteNodes<IStatement>(block.StatementList, ClassifyQualifiedName(true), ProcessingStep.BlankLine, ClassifyQualifiedName(false));
			// A null list and a list whose count is zero or less take the same path. The null test
			// comes first, so GetStatementCount is never reached with a null list.
			if (block.StatementList == null || GetStatementCount(block.StatementList) <= 0)
			{
				// An empty block writes its closing brace with a NewLine step before it, because no
				// statement was written between the braces. A block with statements writes the
				// brace with no step after the last statement.
				WriteToken((IToken)GetBlockRightBraceToken(block), ProcessingStep.NewLine, ClassifyTupleElement(false, false));
				return;
			}
			// With at least one statement, for example a count of 1, the brace has None on its
			// leading side, so any break before it has to come from the
			// ClassifyQualifiedName(false) step written after the last statement.
			WriteToken((IToken)GetBlockRightBraceToken(block), ProcessingStep.None, ClassifyTupleElement(false, false));
		}
	}
}
