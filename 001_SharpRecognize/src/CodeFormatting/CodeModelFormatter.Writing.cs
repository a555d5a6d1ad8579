/*
 * Turns code-model nodes back into source text by acting as a visitor: each Visit writes a node's
 * tokens and child nodes in source order, and ProcessingStep values passed before and after each
 * piece choose the spacing, line breaks and indent changes. All text goes through WriteText to the
 * StringBuilder on top of builderStack, or to rootOutput when the stack is empty. WriteNodes and
 * WriteSeparatedNodes first render each item into its own pushed builder, so the spacing between
 * items can look at their text. currentLine is the shared indent level; WriteSpacing raises or
 * lowers it and WrapLines reads it after each line break, so raising and lowering steps must come
 * in pairs.
 */
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using Diagnostics;
using SharpRecognize;

namespace CodeFormatting
{
    internal partial class CodeModelFormatter : ICodeModelVisitor
    {
        #region FixedDeclarations

        /// <summary>
        /// Writes identifier, assign token and initializer in that order. Any part that is null is
        /// skipped together with its spacing, because of the null checks in WriteToken and
        /// WriteNode. TestExpressionMatch is called twice, once for the step before the assign
        /// token and once for the step after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IFixedPointerDeclarator node)
        {
            WriteToken((IToken)GetFixedPointerIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((IToken)GetFixedPointerAssignToken(node), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((ICodeModelNode)GetFixedPointerInitializer(node), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Writes documentation comment lines, attribute sections each followed by a NewLine,
        /// modifiers joined by Space, the fixed keyword, the element type, the declarators with
        /// their separator tokens, and the semicolon. An empty attribute or modifier list writes
        /// nothing, not even its spacing, because WriteNodes and WriteTokens return early on an
        /// empty collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IFixedSizeBufferDeclaration node)
        {
            WriteMultilineToken((IToken)DocumentationCommentToken(node));
            WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteTokens((ITokens)GetFixedSizeBufferModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
            WriteToken((IToken)GetFixedSizeBufferFixedToken(node), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((ICodeModelNode)GetFixedSizeBufferType(node), ProcessingStep.None, ProcessingStep.Space);
            WriteSeparatedNodes<IFixedSizeBufferDeclarator>(node.Declarators, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
            WriteToken((IToken)GetFixedSizeBufferSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// The result of ClassifyOptionalArgument for the size expression sets the step after the
        /// left bracket and after the expression, so both sides of the size get the same spacing.
        /// When the expression is null, WriteNode writes nothing, but the step after the left
        /// bracket is still written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IFixedSizeBufferDeclarator node)
        {
            WriteToken((IToken)GetFixedSizeBufferIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((IToken)GetFixedSizeBufferLeftBracketToken(node), TestTerminatorMatch(), ClassifyOptionalArgument(GetFixedSizeBufferSizeExpression(node)));
            WriteNode((ICodeModelNode)GetFixedSizeBufferSizeExpression(node), ProcessingStep.None, ClassifyOptionalArgument(GetFixedSizeBufferSizeExpression(node)));
            WriteToken((IToken)GetFixedSizeBufferRightBracketToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        #endregion

        #region OtherDeclarations

        /// <summary>
        /// Follows the same bracket pattern as the fixed-size buffer declarator: Space after the
        /// keyword, no gap between type and left bracket, and matching steps from
        /// ClassifyOptionalArgument on both sides of the size expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IStackallocInitializer node)
        {
            WriteToken((IToken)GetStackallocKeywordToken(node), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((ICodeModelNode)GetStackallocType(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((IToken)GetStackallocLeftBracketToken(node), TestTerminatorMatch(), ClassifyOptionalArgument(GetStackallocSizeExpression(node)));
            WriteNode((ICodeModelNode)GetStackallocSizeExpression(node), ProcessingStep.None, ClassifyOptionalArgument(GetStackallocSizeExpression(node)));
            WriteToken((IToken)GetStackallocRightBracketToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        #endregion

        /// <summary>
        /// Writes nothing. In this file, token text is written by WriteToken and the other Write
        /// helpers, called from the enclosing node's Visit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IToken node)
        {
        }

        /// <summary>
        /// A block gets the step from TestGenericMatch before it and nothing after. Any other
        /// statement goes on a new line one level deeper. The trailing Outdent lowers the level
        /// without writing text, so the pair leaves currentLine where it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteEmbeddedStatement(IEmbeddedStatement node)
        {
            if (node is IBlock)
                WriteNode(node, TestGenericMatch(), ProcessingStep.None);
            else
                WriteNode(node, ProcessingStep.NewLineIndent, ProcessingStep.Outdent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteStatementListBody(IStatementListBody node)
        {
            if (node is IBlock)
                WriteNode(node, TestSuffixMatch(), ProcessingStep.None);
            else
                WriteNode(node, ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// A null token writes nothing, including its before and after steps, so optional tokens
        /// can be passed in without a check. Spacing gets null neighbours, so a BlankLine step here
        /// always writes two line breaks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteToken(IToken node, ProcessingStep before, ProcessingStep after)
        {
            if (node != null)
            {
                WriteSpacing(null, before, null);
                WriteText((string)GetTokenText(node));
                WriteSpacing(null, after, null);
            }
        }

        /// <summary>
        /// StringReader.ReadLine splits the value on \r\n, \n or \r and drops those endings. Each
        /// line is written after a fixed decoded prefix and followed by a NewLine step, which also
        /// writes the current indentation. Three lines give three prefixed lines; an empty value
        /// gives none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteMultilineToken(IToken node)
        {
            if (node != null)
            {
                using (StringReader reader = new StringReader(GetTokenValue(node).ToString()))
                {
                    string line;

                    while ((line = reader.ReadLine()) != null)
                    {
                        WriteText((string)ConcatStrings(StringDecoder.DecodeBase64Text("LwAvAC8A"), line));
                        WriteSpacing(null, ProcessingStep.NewLine, null);
                    }
                }
            }
        }

        /// <summary>
        /// While WriteNodes or WriteSeparatedNodes is rendering an item, text goes to that item's
        /// builder and not to the final output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteText(string text)
        {
            if (GetStackCount(builderStack) <= 0)
                AppendToBuilder(rootOutput, text);
            else
                AppendToBuilder(builderStack.Peek(), text);
        }

        /// <summary>
        /// Turns one step into output and indent changes. A step without a case here, such as None,
        /// writes nothing. left and right are read only by BlankLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteSpacing(string left, ProcessingStep gap, string right)
        {
            switch (gap)
            {
                case ProcessingStep.Space:
                {
                    WriteText(StringDecoder.DecodeBase64Text("IAA="));
                    break;
                }

                // Raises the level, then writes one indentation level right where the output is,
                // with no line break.
                case ProcessingStep.Indent:
                {
                    currentLine++;
                    WriteNewLine();
                    break;
                }

                case ProcessingStep.NewLine:
                {
                    WriteText((string)GetNewLine());
                    WrapLines();
                    break;
                }

                // The level is raised before the break, so the new line already uses the deeper
                // indent: at level 1 it moves to 2 and WrapLines writes two levels.
                case ProcessingStep.NewLineIndent:
                {
                    currentLine++;
                    WriteText((string)GetNewLine());
                    WrapLines();
                    break;
                }

                case ProcessingStep.NewLineOutdent:
                {
                    currentLine--;
                    WriteText((string)GetNewLine());
                    WrapLines();
                    break;
                }

                // When a neighbour is missing or blank, an extra break is written, which leaves an
                // empty line. Between two non-blank items only one break is written. Indentation
                // follows only the last break.
                case ProcessingStep.BlankLine:
                {
                    if (left == null || right == null || IsNullOrBlankText(left) || IsNullOrBlankText(right))
                        WriteText((string)GetNewLine());

                    WriteText((string)GetNewLine());
                    WrapLines();
                    break;
                }

                // Only lowers the level; the change shows at the next line break.
                case ProcessingStep.Outdent:
                {
                    currentLine--;
                    break;
                }
            }
        }

        /// <summary>
        /// If StringStartsWith with fallbackText is false, any \n makes the text multiline.
        /// Otherwise the text needs at least two \n, found as a first and last index that differ; a
        /// single \n gives equal indices and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsMultiline(string text)
        {
            if (!StringStartsWith(text, fallbackText))
                return IndexOfChar(text, '\n') >= 0;

            int index = IndexOfChar(text, '\n');

            if (index < 0)
                return false;

            return index != LastIndexOfChar(text, '\n');
        }

        /// <summary>
        /// Writes the indentation for currentLine after a break: one decoded unit per level when
        /// GetUseTabs is set, otherwise currentLine times GetTabSize units, so level 2 with size 4
        /// writes 8. A level of zero or below writes nothing, because the loops don't run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WrapLines()
        {
            if (GetUseTabs(formatOptions))
            {
                for (int i = 0; i < currentLine; i++)
                {
                    WriteText(StringDecoder.DecodeBase64Text("CQA="));
                }
            }
            else
            {
                for (int i = 0; i < currentLine * GetTabSize(formatOptions); i++)
                {
                    WriteText(StringDecoder.DecodeBase64Text("IAA="));
                }
            }
        }

        /// <summary>
        /// Writes exactly one indentation level and no line break: one unit when tabs are on,
        /// otherwise GetTabSize units.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteNewLine()
        {
            if (GetUseTabs(formatOptions))
            {
                WriteText(StringDecoder.DecodeBase64Text("CQA="));
            }
            else
            {
                for (int i = 0; i < GetTabSize(formatOptions); i++)
                {
                    WriteText(StringDecoder.DecodeBase64Text("IAA="));
                }
            }
        }

        /// <summary>
        /// AcceptVisitor calls back into this visitor, so the node's own Visit writes its contents
        /// between the two steps. A null node skips both steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteNode(ICodeModelNode node, ProcessingStep before, ProcessingStep after)
        {
            if (node != null)
            {
                WriteSpacing(null, before, null);
                AcceptVisitor(node, this);
                WriteSpacing(null, after, null);
            }
        }

        /// <summary>
        /// before is written once ahead of the first token and after once behind the last.
        /// separator goes between each pair of neighbours, with the previous and next token texts
        /// passed as left and right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteTokens(ITokens tokens, ProcessingStep before, ProcessingStep separator, ProcessingStep after)
        {
            if (tokens == null || GetTokenCollectionCount(tokens) == 0)
                return;

            WriteSpacing(null, before, null);

            for (int i = 0; i < GetTokenCollectionCount(tokens); i++)
            {
                if (i > 0)
                {
                    WriteSpacing((string)GetTokenText(tokens[i - 1]), separator, (string)GetTokenText(tokens[i]));
                }

                WriteText((string)GetTokenText(tokens[i]));
            }

            WriteSpacing(null, after, null);
        }

        /// <summary>
        /// Between items i-1 and i it writes the after step, then separator token i-1, then the
        /// separator step. So n items read separators 0 to n-2, and last follows the final item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteSeparatedTokens(ISeparatedTokens tokens, ProcessingStep before, ProcessingStep after, ProcessingStep separator, ProcessingStep last)
        {
            if (tokens == null || tokens.Items == null || GetTokenCollectionCount(tokens.Items) == 0)
                return;

            WriteSpacing(null, before, null);

            for (int i = 0; i < GetTokenCollectionCount(tokens.Items); i++)
            {
                if (i > 0)
                {
                    WriteSpacing((string)GetTokenText(tokens.Items[i - 1]), after, (string)GetTokenText(tokens.Items[i]));
                    WriteText((string)GetTokenText(tokens.Separators[i - 1]));
                    WriteSpacing((string)GetTokenText(tokens.Items[i - 1]), separator, (string)GetTokenText(tokens.Items[i]));
                }

                WriteText((string)GetTokenText(tokens.Items[i]));
            }

            WriteSpacing(null, last, null);
        }

        /// <summary>
        /// Each node is rendered into its own StringBuilder, pushed on builderStack before Accept
        /// and popped after it, so the spacing between items can pass the neighbours' rendered text
        /// to WriteSpacing. A null node becomes an empty string but still gets spacing. after goes
        /// between items and separator once after the last. Indentation written during capture uses
        /// currentLine as it was at that time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteNodes<T>(ICodeModelNodes<T> nodes, ProcessingStep before, ProcessingStep after, ProcessingStep separator) where T : ICodeModelNode
        {
            if (nodes == null || nodes.Count == 0)
                return;

            WriteSpacing(null, before, null);
            string[] items = new string[nodes.Count];

            for (int i = 0; i < nodes.Count; i++)
            {
                StringBuilder result = new StringBuilder();
                builderStack.Push(result);
                
                if (nodes[i] != null)
                {
                    nodes[i].Accept(this);
                }

                builderStack.Pop();
                items[i] = result.ToString();
            }

            for (int i = 0; i < items.Length; i++)
            {
                if (i > 0)
                {
                    WriteSpacing(items[i - 1], after, items[i]);
                }

                WriteText(items[i]);
            }

            WriteSpacing(null, separator, null);
        }

        /// <summary>
        /// Same capture scheme as WriteNodes. Between items i-1 and i it writes the after step, the
        /// Text of separator i-1 and then the separator step; last follows the final item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteSeparatedNodes<T>(ISeparatedCodeModelNodes<T> nodes, ProcessingStep before, ProcessingStep after, ProcessingStep separator, ProcessingStep last) where T : ICodeModelNode
        {
            if (nodes == null || nodes.Items == null || nodes.Items.Count == 0)
                return;

            WriteSpacing(null, before, null);

            string[] items = new string[nodes.Items.Count];

            for (int i = 0; i < nodes.Items.Count; i++)
            {
                StringBuilder result = new StringBuilder();
                builderStack.Push(result);

                if (nodes.Items[i] != null)
                {
                    nodes.Items[i].Accept(this);
                }

                builderStack.Pop();
                items[i] = result.ToString();
            }

            for (int i = 0; i < items.Length; i++)
            {
                if (i > 0)
                {
                    WriteSpacing(items[i - 1], after, items[i]);
                    WriteText(nodes.Separators[i - 1].Text);
                    WriteSpacing(items[i - 1], separator, items[i]);
                }

                WriteText(items[i]);
            }

            WriteSpacing(null, last, null);
        }

        /// <summary>
        /// A missing accessor counts as auto. Any attribute section or a block body makes it not
        /// auto; any other body keeps it auto.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsAutoGetAccessor(IGetAccessorDeclaration node)
        {
            if (node == null)
                return true;

            if (node.Attributes != null && GetAttributeSectionCount(node.Attributes) > 0)
                return false;

            if (GetAccessorBody(node) is IBlock)
                return false;

            return true;
        }

        /// <summary>
        /// Uses the same rules as the get accessor check, applied to the set accessor's attributes
        /// and body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsAutoSetAccessor(ISetAccessorDeclaration node)
        {
            if (node == null)
                return true;

            if (node.Attributes != null && GetAttributeSectionCount(node.Attributes) > 0)
                return false;

            if (SetAccessorBody(node) is IBlock)
                return false;

            return true;
        }

        /// <summary>
        /// Only the attribute sections on either accessor decide the result; bodies are not
        /// checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsAutoAccessorPair(IInterfaceAccessors node)
        {
            if (node == null)
                return true;

            if (node.GetAttributes != null && GetAttributeSectionCount(node.GetAttributes) > 0)
                return false;

            if (node.SetAttributes != null && GetAttributeSectionCount(node.SetAttributes) > 0)
                return false;

            return true;
        }
    }
}
