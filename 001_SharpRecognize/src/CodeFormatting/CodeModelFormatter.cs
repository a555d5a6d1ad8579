/*
 * Turns a code-model tree back into text by acting as its visitor. Format calls Accept on the root
 * node, which dispatches to the Visit overload for that node's type. Each Visit emits its tokens
 * and child nodes in source order through WriteToken, WriteTokens, WriteNode, WriteNodes and
 * WriteSeparatedNodes, passing ProcessingStep values or the results of the Test/Classify helpers
 * as spacing steps. Once the walk is over, ApplyLabelIndentation scans the finished text in
 * rootOutput for the fallbackText marker and removes each one. It also trims the whitespace before
 * each marker according to the label position set in formatOptions.
 */
using SharpRecognize;
using Diagnostics;

namespace CodeFormatting {
  internal partial class CodeModelFormatter : SharpRecognize.ICodeModelVisitor {
    /// <summary>
    /// Declared as object, but the constructor stores a fresh StringBuilder here; Format returns
    /// its text and ApplyLabelIndentation edits it in place. Format never clears it.
    /// </summary>
    private object rootOutput;
    /// <summary>
    /// Holds the IGeneratorOptions given to the constructor. ApplyLabelIndentation reads the label
    /// position and tab size from it on each pass of its loop.
    /// </summary>
    private object formatOptions;
    private System.Collections.Generic.Stack<System.Text.StringBuilder> builderStack;
    /// <summary>
    /// Set from the constructor's indent argument.
    /// </summary>
    private int currentLine;
    /// <summary>
    /// Marker text that ApplyLabelIndentation searches the output for. Its position marks where a
    /// label begins, and the marker itself is always deleted from the result.
    /// </summary>
    private static readonly object fallbackText;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static CodeModelFormatter()
    {
        // Runs once for the type, before any instance is used. StringLength of this value is how
        // many characters are cut for each marker found.
        fallbackText = StringDecoder.DecodeBase64Text("PAAjAEwAYQBiAGUAbABQAG8AcwBpAHQAaQBvAG4AIwA+AA==");
    }

    /// <summary>
    /// indent is the indent level the output starts at.
    /// </summary>
    internal CodeModelFormatter(IGeneratorOptions options, int indent)
    {
      rootOutput = new System.Text.StringBuilder();
      formatOptions = options;
      builderStack = new System.Collections.Generic.Stack<System.Text.StringBuilder>();
      currentLine = indent;
    }

    /// <summary>
    /// Writes node and everything below it, then places the labels, and returns the text.
    /// </summary>
    internal string Format(ICodeModelNode node)
    {
      // Accept calls back into the Visit overload matching the node's runtime type, which in turn
      // visits children. The whole walk must finish first, because the label pass below only works
      // on the complete text.
      node.Accept(this);
      ApplyLabelIndentation();
      // The text is read only after every marker has been removed, so no marker appears in the
      // returned string.
      return rootOutput.ToString();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void ApplyLabelIndentation()
    {
      int position;
      // The search restarts from the beginning of the current text on every pass. Each pass
      // deletes one marker, so the loop ends once none is left; with k markers, the text is
      // searched k + 1 times.
      while ((position = IndexOfString(rootOutput.ToString(), fallbackText)) >= 0) {
        // The marker is cut first, so position now indexes the character that followed it, and any
        // whitespace before the label lies at position - 1 and below. Cutting it here keeps those
        // lower indices unchanged.
        RemoveFromBuilder(rootOutput, position, StringLength(fallbackText));
        // start and count describe a run of whitespace ending just before position. Each
        // whitespace character accepted below moves start back by one and adds one to count.
        int start = position;
        int count = 0;
        // Read again for every marker, so all markers in one output use the same setting only
        // because the options do not change during the loop.
        SharpRecognize.LabelPosition labelPosition = GetLabelPosition(GetIndentation(formatOptions));
        switch (labelPosition) {
        // FirstColumn removes every tab and space directly before the label, stopping at any other
        // character or at the text start. For example, "\n\t\t  X" with position at X counts 4
        // characters, and X then follows the newline directly.
        case SharpRecognize.LabelPosition.FirstColumn:
          for (int index = position - 1; index >= 0; index--) {
            char ch = GetBuilderCharAt(rootOutput, index);
            if (ch != '\t' && ch != ' ') break;
            start--;
            count++;
          }
          break;
        // Outdent removes one level of indentation: a single tab if the character before the label
        // is a tab, else up to GetTabSize spaces. With a tab size of 4 and 6 spaces before the
        // label, 4 are removed and 2 remain.
        case SharpRecognize.LabelPosition.Outdent:
          if (position > 0 && GetBuilderCharAt(rootOutput, position - 1) == '\t') {
            start--;
            count++;
          } else {
            for (int index = position - 1; index >= 0; index--) {
              if (GetBuilderCharAt(rootOutput, index) != ' ') break;
              start--;
              count++;
              // The check comes after count is incremented, so count is at least 1 here. A tab
              // size of 0 or less never matches, and every preceding space is then removed.
              if (count == GetTabSize(formatOptions)) break;
            }
          }
          break;
        }
        // For any other label position, count stays 0 and start equals position, so this call is
        // given zero characters. The marker itself was already removed above.
        RemoveFromBuilder(rootOutput, start, count);
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.ISimpleNamespaceOrTypeName node) {
      // Visit bodies write in source order. Moving a call changes the order of the output text,
      // not just its spacing.
      this.WriteToken((SharpRecognize.IToken) GetSimpleNsTypeIdentifier(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteNode((SharpRecognize.ICodeModelNode) GetSimpleNsTypeArgs(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IQualifiedNamespaceOrTypeName node) {
      this.WriteNode((SharpRecognize.ICodeModelNode) GetQualifierPart(node), ProcessingStep.None, ProcessingStep.None);
      // The dot is the only token here with non-None steps. It uses the same
      // TestModifierMatch/TestAttributeMatch pair as the dot in IPrimaryExpressionMemberAccess, so
      // both dotted forms are spaced alike.
      this.WriteToken((SharpRecognize.IToken) GetQualifiedDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
      this.WriteToken((SharpRecognize.IToken) GetQualifiedIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteNode((SharpRecognize.ICodeModelNode) GetQualifiedTypeArgumentList(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IQualifiedAliasMember node) {
      this.WriteToken((SharpRecognize.IToken) GetAliasQualifierToken(node), ProcessingStep.None, ProcessingStep.None);
      // The qualifier, the double colon and the identifier all get None steps, so none of them is
      // given extra spacing.
      this.WriteToken((SharpRecognize.IToken) GetAliasDoubleColonToken(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteToken((SharpRecognize.IToken) GetAliasIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteNode((SharpRecognize.ICodeModelNode) GetAliasTypeArgumentList(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.ITypeParameter node) {
      this.WriteToken((SharpRecognize.IToken) GetTypeParameterIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.INullableType node) {
      // The underlying type is written in full before the nullable token, so a nested type comes
      // out whole before the marker.
      this.WriteNode((SharpRecognize.ICodeModelNode) GetNullableType(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteToken((SharpRecognize.IToken) GetNullableToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IBool node) {
      // Each predefined-type keyword, from here through IString, is written as a single token with
      // no processing steps.
      this.WriteToken((SharpRecognize.IToken) GetBoolToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IDecimal node) {
      this.WriteToken((SharpRecognize.IToken) GetDecimalToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.ISbyte node) {
      this.WriteToken((SharpRecognize.IToken) GetSbyteToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IByte node) {
      this.WriteToken((SharpRecognize.IToken) GetByteToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IShort node) {
      this.WriteToken((SharpRecognize.IToken) GetShortToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IUshort node) {
      this.WriteToken((SharpRecognize.IToken) GetUshortToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IInt node) {
      this.WriteToken((SharpRecognize.IToken) GetIntToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IUint node) {
      this.WriteToken((SharpRecognize.IToken) GetUintToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.ILong node) {
      this.WriteToken((SharpRecognize.IToken) GetLongToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IUlong node) {
      this.WriteToken((SharpRecognize.IToken) GetUlongToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IChar node) {
      this.WriteToken((SharpRecognize.IToken) GetCharToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IFloat node) {
      this.WriteToken((SharpRecognize.IToken) GetFloatToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IDouble node) {
      this.WriteToken((SharpRecognize.IToken) GetDoubleToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IArrayType node) {
      this.WriteNode((SharpRecognize.ICodeModelNode) GetArrayElementType(node), ProcessingStep.None, ProcessingStep.None);
      // Rank specifiers follow the element type in list order. For int[][,], the element type is
      // written first, then one specifier with no separators and one with a single separator.
      this.WriteNodes<SharpRecognize.IRankSpecifier>(node.RankSpecifiers, ProcessingStep.None, ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IObject node) {
      this.WriteToken((SharpRecognize.IToken) GetObjectToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IString node) {
      this.WriteToken((SharpRecognize.IToken) GetStringToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IRankSpecifier node) {
      // The bracket's last step and the separators' last step are both computed from the same
      // separator collection. This means the opening bracket and the commas are classified
      // together.
      this.WriteToken((SharpRecognize.IToken) GetRankLeftBracketToken(node), this.TestTerminatorMatch(), this.ClassifyOptionalArgument(GetRankDimSeparators(node)));
      // Separators get ProcessingStep.Space as their second step, unlike the surrounding brackets.
      this.WriteTokens((SharpRecognize.ITokens) GetRankDimSeparators(node), ProcessingStep.None, ProcessingStep.Space, this.ClassifyOptionalArgument(GetRankDimSeparators(node)));
      this.WriteToken((SharpRecognize.IToken) GetRankRightBracketToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.ITypeArgumentList node) {
      this.WriteToken((SharpRecognize.IToken) GetTypeArgLeftAngleToken(node), ProcessingStep.None, ProcessingStep.None);
      // The TestValueMatch/TestKeywordMatch pair is the same one used for argument and expression
      // lists below. As a result, type arguments and call arguments are separated by the same
      // rules.
      this.WriteSeparatedNodes<SharpRecognize.IType>(node.TypeArguments, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
      this.WriteToken((SharpRecognize.IToken) GetTypeArgRightAngleToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IRefArgument node) {
      // The keyword token gets ProcessingStep.Space as its last step, while the variable reference
      // that follows gets None. The out argument below is handled the same way.
      this.WriteToken((SharpRecognize.IToken) GetRefToken(node), ProcessingStep.None, ProcessingStep.Space);
      this.WriteNode((SharpRecognize.ICodeModelNode) GetRefVariableReference(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IOutArgument node) {
      this.WriteToken((SharpRecognize.IToken) GetOutToken(node), ProcessingStep.None, ProcessingStep.Space);
      this.WriteNode((SharpRecognize.ICodeModelNode) GetOutVariableReference(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.ILiteral node) {
      this.WriteToken((SharpRecognize.IToken) GetLiteralToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.ISimpleName node) {
      this.WriteToken((SharpRecognize.IToken) GetSimpleNameIdentifier(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteNode((SharpRecognize.ICodeModelNode) GetSimpleNameTypeArgs(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IParenthesizedExpression node) {
      // TestRootMatch is evaluated separately for the opening parenthesis and for the inner
      // expression. It is not used for the closing parenthesis.
      this.WriteToken((SharpRecognize.IToken) GetParenOpenToken(node), ProcessingStep.None, this.TestRootMatch());
      this.WriteNode((SharpRecognize.ICodeModelNode) GetParenExpression(node), ProcessingStep.None, this.TestRootMatch());
      this.WriteToken((SharpRecognize.IToken) GetParenCloseToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IInvocationExpression node) {
      // The target gets ClassifyRoot(false). The opening parenthesis and the argument list both
      // get ClassifyOperandState(false, ArgumentList), so the parenthesis and the arguments are
      // classified from the same list.
      this.WriteNode((SharpRecognize.ICodeModelNode) GetInvocationTarget(node), ProcessingStep.None, this.ClassifyRoot(false));
      this.WriteToken((SharpRecognize.IToken) GetInvocationOpenToken(node), ProcessingStep.None, this.ClassifyOperandState(false, node.ArgumentList));
      this.WriteSeparatedNodes<SharpRecognize.IArgument>(node.ArgumentList, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), this.ClassifyOperandState(false, node.ArgumentList));
      this.WriteToken((SharpRecognize.IToken) GetInvocationCloseToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IElementAccess node) {
      this.WriteNode((SharpRecognize.ICodeModelNode) GetElementAccessTarget(node), ProcessingStep.None, ProcessingStep.None);
      // Like the rank specifier, the opening bracket gets TestTerminatorMatch first. Its last step
      // comes from ClassifyOptionalArgument over the same expression list that is written next.
      this.WriteToken((SharpRecognize.IToken) GetElementOpenBracket(node), this.TestTerminatorMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
      this.WriteSeparatedNodes<SharpRecognize.IExpression>(node.ExpressionList, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
      this.WriteToken((SharpRecognize.IToken) GetElementCloseBracket(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IThisAccess node) {
      this.WriteToken((SharpRecognize.IToken) GetThisToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IPostIncrementExpression node) {
      // Operand first, then the operator token, both with no steps. The decrement form below is
      // identical apart from the token.
      this.WriteNode((SharpRecognize.ICodeModelNode) GetPostIncrementOperand(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteToken((SharpRecognize.IToken) GetPostIncrementToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IPostDecrementExpression node) {
      this.WriteNode((SharpRecognize.ICodeModelNode) GetPostDecrementOperand(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteToken((SharpRecognize.IToken) GetPostDecrementToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IObjectCreationExpression node) {
      // The new keyword takes ProcessingStep.Space last, and the type then gets
      // ClassifyRoot(false), matching the target of an invocation.
      this.WriteToken((SharpRecognize.IToken) ObjectCreationNewToken(node), ProcessingStep.None, ProcessingStep.Space);
      this.WriteNode((SharpRecognize.ICodeModelNode) ObjectCreationType(node), ProcessingStep.None, this.ClassifyRoot(false));
      // The parenthesis and argument list share ClassifyOperandState(false, ArgumentList), the
      // same pattern as IInvocationExpression.
      this.WriteToken((SharpRecognize.IToken) ObjectCreationLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, node.ArgumentList));
      this.WriteSeparatedNodes<SharpRecognize.IArgument>(node.ArgumentList, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), this.ClassifyOperandState(false, node.ArgumentList));
      this.WriteToken((SharpRecognize.IToken) ObjectCreationRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
      // The initializer is the only WriteNode call in these Visit methods with a non-None first
      // step: it gets ProcessingStep.Space before it.
      this.WriteNode((SharpRecognize.ICodeModelNode) ObjectCreationInitializer(node), ProcessingStep.Space, ProcessingStep.None);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IAnonymousObjectCreationExpression node) {
      // Same keyword spacing as a named object creation, but no type or argument list, so the
      // initializer comes right after new.
      this.WriteToken((SharpRecognize.IToken) AnonymousObjectCreationNewToken(node), ProcessingStep.None, ProcessingStep.Space);
      this.WriteNode((SharpRecognize.ICodeModelNode) AnonymousObjectCreationInitializer(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.ICheckedExpression node) {
      // Checked, unchecked and default expressions share one shape. The keyword gets
      // ClassifyRoot(false), and the parenthesis and inner node both get
      // ClassifyOperandState(false, inner), computed from the node that is written between the
      // parentheses.
      this.WriteToken((SharpRecognize.IToken) CheckedExpressionKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
      this.WriteToken((SharpRecognize.IToken) CheckedExpressionLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, CheckedExpressionOperand(node)));
      this.WriteNode((SharpRecognize.ICodeModelNode) CheckedExpressionOperand(node), ProcessingStep.None, this.ClassifyOperandState(false, CheckedExpressionOperand(node)));
      this.WriteToken((SharpRecognize.IToken) CheckedExpressionRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IUncheckedExpression node) {
      this.WriteToken((SharpRecognize.IToken) UncheckedExpressionKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
      this.WriteToken((SharpRecognize.IToken) UncheckedExpressionLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, UncheckedExpressionOperand(node)));
      this.WriteNode((SharpRecognize.ICodeModelNode) UncheckedExpressionOperand(node), ProcessingStep.None, this.ClassifyOperandState(false, UncheckedExpressionOperand(node)));
      this.WriteToken((SharpRecognize.IToken) UncheckedExpressionRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IDefaultValueExpression node) {
      this.WriteToken((SharpRecognize.IToken) DefaultValueKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
      // Here the classified inner node is the type rather than an expression, but the steps are
      // chosen exactly as in the checked form.
      this.WriteToken((SharpRecognize.IToken) DefaultValueLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, DefaultValueType(node)));
      this.WriteNode((SharpRecognize.ICodeModelNode) DefaultValueType(node), ProcessingStep.None, this.ClassifyOperandState(false, DefaultValueType(node)));
      this.WriteToken((SharpRecognize.IToken) DefaultValueRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IAnonymousMethodExpression node) {
      this.WriteToken((SharpRecognize.IToken) AnonymousMethodDelegateToken(node), ProcessingStep.None, ProcessingStep.None);
      // The signature's last step is TestInfixMatch, and the delegate keyword gets no steps. This
      // is the only Visit here that uses TestInfixMatch.
      this.WriteNode((SharpRecognize.ICodeModelNode) AnonymousMethodSignature(node), ProcessingStep.None, this.TestInfixMatch());
      this.WriteNode((SharpRecognize.ICodeModelNode) AnonymousMethodBlock(node), ProcessingStep.None, ProcessingStep.None);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Visit(SharpRecognize.IPrimaryExpressionMemberAccess node) {
      // The expression on the left is written in full before the dot, so a chain like a.b.c comes
      // out left to right through nested visits.
      this.WriteNode((SharpRecognize.ICodeModelNode) PrimaryMemberAccessExpression(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteToken((SharpRecognize.IToken) PrimaryMemberAccessDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
      this.WriteToken((SharpRecognize.IToken) PrimaryMemberAccessIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
      this.WriteNode((SharpRecognize.ICodeModelNode) PrimaryMemberAccessTypeArgumentList(node), ProcessingStep.None, ProcessingStep.None);
    }
  }
}
