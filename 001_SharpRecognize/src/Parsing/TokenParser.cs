/*
 * Turns a token list into a compilation unit, then attaches each documentation comment to the
 * declaration it precedes and checks that its text loads as XML. ExecuteCore builds an adapter
 * over the tokens and a setters object that shares the same reporter and language version, and
 * asks the setters to parse. If a unit comes back, a tree visitor walks it. Documentation comments
 * are attached only when the reporter's error count is still zero after that walk. Parsing and
 * flushing the reporter each run inside a catch-all, and the reporter is flushed whether or not
 * parsing produced a unit.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Parsing
{
    /// <summary>
    /// C# parser.
    /// </summary>
    internal class TokenParser : SharpRecognize.IParser
    {
        /// <summary>
        /// Creates a parser that reports to the given reporter and parses the given C# version.
        /// </summary>
        internal TokenParser(SharpRecognize.IReporter reporter, SharpRecognize.LanguageVersion languageVersion)
        {
            // The reporter is stored as a plain object, but ExecuteCore and the warning calls cast
            // it to Reporting.ErrorReporter. A reporter of any other IReporter type therefore
            // fails with InvalidCastException once parsing starts.
            m_Reporter = reporter;
            m_LanguageVersion = languageVersion;
        }

        /// <summary>
        /// Gets the reporter to be notified of errors during parsing.
        /// </summary>
        public SharpRecognize.IReporter Reporter
        {
            get { return (SharpRecognize.IReporter)m_Reporter; }
        }

        /// <summary>
        /// Gets the language version to be parsed with.
        /// </summary>
        public SharpRecognize.LanguageVersion LanguageVersion
        {
            get { return m_LanguageVersion; }
        }

        /// <summary>
        /// Parses the specified list of tokens.
        /// </summary>
        /// <param name="tokens">The list of tokens to be parsed.</param>
        /// <returns>The code model corresponding to the list of tokens.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="tokens"/> is null.</exception>
        /// <exception cref="System.ArgumentException"><paramref name="tokens"/> was not created by a <see cref="Tokens.TokenList"/> instance.</exception>
        public SharpRecognize.ICompilationUnit Execute(SharpRecognize.ITokenList tokens)
        {
            // ExecuteCore never reads its state argument, so passing null here changes nothing.
            return this.ExecuteCore(tokens, null);
        }

        private SharpRecognize.ICompilationUnit ExecuteCore(
            SharpRecognize.ITokenList tokens,
            object state
        )
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(StringDecoder.DecodeBase64Text("cwBjAGEAbgBuAGUAcgA="));
            }

            // Only the concrete Tokens.TokenList is accepted, because the adapter built below
            // takes that type rather than the ITokenList interface.
            if (!(tokens is Tokens.TokenList))
            {
                throw new ArgumentException(StringDecoder.DecodeBase64Text("VABoAGUAIABzAHAAZQBjAGkAZgBpAGUAZAAgAEkAVABvAGsAZQBuAEwAaQBzAHQAIABpAG4AcwB0AGEAbgBjAGUAIAB3AGEAcwAgAG4AbwB0ACAAYwByAGUAYQB0AGUAZAAgAGIAeQAgAEYAYQBjAHQAbwByAHkALgBDAHIAZQBhAHQAZQBUAG8AawBlAG4ATABpAHMAdAAoACkA"));
            }

            Parsing.CodeNodeAdapter adapter = new Parsing.CodeNodeAdapter((Tokens.TokenList)tokens, (Reporting.ErrorReporter)m_Reporter, m_LanguageVersion);
            App.Syntax.SyntaxNodeSetters setters = new App.Syntax.SyntaxNodeSetters(adapter, (Reporting.ErrorReporter)m_Reporter, m_LanguageVersion);
            SharpRecognize.ICompilationUnit compilationUnit = null;
            // Any exception thrown while parsing is swallowed, and the 'as' cast gives null for a
            // result that is not an ICompilationUnit. Either way the caller receives null and
            // documentation attachment is skipped.
            try
            {
                compilationUnit = BuildCompilationUnit(setters, adapter) as SharpRecognize.ICompilationUnit;
            }
            catch
            {
            }

            if (compilationUnit != null)
            {
                Traversal.NodeTreeVisitor visitor = new Traversal.NodeTreeVisitor();
                AcceptVisitor(compilationUnit, visitor);
                // The error count is read after the visitor has run. If either parsing or the walk
                // reported an error, no documentation comment is attached and no 1587 or 1570
                // warning is issued.
                if (GetErrorCount(m_Reporter) == 0)
                {
                    this.AttachDocumentationComments(tokens);
                }
            }

            try
            {
                // The flush runs even when compilationUnit is null, and its exceptions are
                // swallowed so that a unit that was already built is still returned.
                CompleteReporting(m_Reporter);
            }
            catch
            {
            }

            return compilationUnit;
        }

        private void AttachDocumentationComments(SharpRecognize.ITokenList tokens)
        {
            IEnumerator<SharpRecognize.IToken> enumerator = tokens.GetEnumerator();
            try
            {
                while (MoveNextToken(enumerator))
                {
                    SharpRecognize.IToken token = enumerator.Current;
                    // Constructed tokens are passed over, so only documentation comments marked as
                    // not constructed are attached or validated.
                    if (GetTokenType(token) == SharpRecognize.TokenType.DocumentationComment && !IsTokenConstructed(token))
                    {
                        this.AttachDocumentationComment(tokens, token);
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    DisposeEnumerator(enumerator);
                }
            }
        }

        private void AttachDocumentationComment(SharpRecognize.ITokenList tokens, SharpRecognize.IToken token)
        {
            // Scanning starts at the token right after the comment. For example, with the comment
            // at 5, whitespace at 6, a newline at 7 and a keyword at 8, the loop stops with index
            // 8.
            int index = GetTokenIndex(token) + 1;
            while (true)
            {
                if (index >= GetTokenCount(tokens))
                {
                    // The comment is followed only by trivia up to the end of the list, so it is
                    // dropped with no warning.
                    return;
                }

                // This test comes before the trivia test. IsTrivia counts documentation comments
                // as trivia, so without this order a second comment would be skipped instead of
                // triggering warning 1587 on the current one.
                if (GetTokenType(GetTokenAt(tokens, index)) == SharpRecognize.TokenType.DocumentationComment)
                {
                    ((Reporting.ErrorReporter)m_Reporter).ReportWarning(1587, 2, token, (string)GetInvalidPlacementMessage(), new object[0]);
                    return;
                }

                if (!IsTriviaToken(GetTokenAt(tokens, index)))
                {
                    break;
                }

                index++;
            }

            // The climb starts from the node that owns the first significant token. A node is
            // accepted as the target only if every level up to and including it begins at that
            // same token index.
            SharpRecognize.ICodeModelNode node = this.GetOwnerNode(GetTokenParentNode(GetTokenAt(tokens, index)));
            while (node != null && !(node is Documentation.IDocumentedConstruct))
            {
                int firstIndex;
                int lastIndex;
                node.GetTokenIndexRange(out firstIndex, out lastIndex);
                // A node that begins earlier than the token means the comment sits inside it. For
                // example, a comment before a statement reaches the enclosing block, which begins
                // at its brace, so the search stops and reports 1587.
                if (firstIndex != index)
                {
                    node = null;
                    break;
                }

                node = this.GetOwnerNode(GetNodeParentNode(node));
            }

            if (!(node is Documentation.IDocumentedConstruct))
            {
                ((Reporting.ErrorReporter)m_Reporter).ReportWarning(1587, 2, token, (string)GetInvalidPlacementMessage(), new object[0]);
                return;
            }

            // The token is attached before its XML is checked, so a malformed comment stays
            // attached and only produces warning 1570.
            AddDocumentationToken(node, token);
            try
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external entities or DTDs that the
                // comment text may reference.
                document.XmlResolver = null;
                // The token value is placed between two decoded strings and loaded as a single XML
                // text. Any load failure lands in the catch below.
                LoadXmlDocument(document, ConcatXmlParts(StringDecoder.DecodeBase64Text(""), GetTokenValue(token).ToString(), StringDecoder.DecodeBase64Text("PAAvAGQAbwBjAD4A")));
            }
            catch (Exception ex)
            {
                // Warning 1570 gets two arguments: the construct the comment was attached to and
                // the parser's exception message.
                object[] arguments = new object[2];
                arguments[0] = GetConstructName(node);
                arguments[1] = GetExceptionMessage(ex);
                ((Reporting.ErrorReporter)m_Reporter).ReportWarning(1570, 1, token, (string)GetMalformedXmlMessage(), arguments);
            }
        }

        /// <summary>
        /// Maps whatever owns a token or node to the nearest code model node. Separated lists,
        /// token collections and node collections resolve to their parent node. Null and any other
        /// type give null, which ends the upward search.
        /// </summary>
        private SharpRecognize.ICodeModelNode GetOwnerNode(object owner)
        {
            if (owner == null)
            {
                return null;
            }

            if (owner is SharpRecognize.ICodeModelNode)
            {
                return (SharpRecognize.ICodeModelNode)owner;
            }

            if (owner is SharpRecognize.ISeparatedCodeModelNodesBase)
            {
                return (SharpRecognize.ICodeModelNode)GetSeparatedNodesParent((SharpRecognize.ISeparatedCodeModelNodesBase)owner);
            }

            if (owner is SharpRecognize.ISeparatedTokens)
            {
                return (SharpRecognize.ICodeModelNode)GetSeparatedTokensParent((SharpRecognize.ISeparatedTokens)owner);
            }

            if (owner is SharpRecognize.ITokens)
            {
                return (SharpRecognize.ICodeModelNode)GetTokensParent((SharpRecognize.ITokens)owner);
            }

            if (owner is SharpRecognize.ICodeModelNodesBase)
            {
                return ((SharpRecognize.ICodeModelNodesBase)owner).ParentNode;
            }

            return null;
        }

        /// <summary>
        /// These tokens may sit between a documentation comment and its declaration: whitespace,
        /// newlines, comments, and every preprocessor directive including skipped sections. A
        /// region or conditional directive in between does not stop the comment from attaching.
        /// </summary>
        private static bool IsTrivia(SharpRecognize.IToken token)
        {
            switch (GetTokenType(token))
            {
                case SharpRecognize.TokenType.NewLine:
                case SharpRecognize.TokenType.SingleLineComment:
                case SharpRecognize.TokenType.DocumentationComment:
                case SharpRecognize.TokenType.DelimitedComment:
                case SharpRecognize.TokenType.Whitespace:
                case SharpRecognize.TokenType.PPDefine:
                case SharpRecognize.TokenType.PPUndef:
                case SharpRecognize.TokenType.PPIf:
                case SharpRecognize.TokenType.PPElif:
                case SharpRecognize.TokenType.PPElse:
                case SharpRecognize.TokenType.PPEndif:
                case SharpRecognize.TokenType.PPError:
                case SharpRecognize.TokenType.PPWarning:
                case SharpRecognize.TokenType.PPRegion:
                case SharpRecognize.TokenType.PPEndregion:
                case SharpRecognize.TokenType.PPLine:
                case SharpRecognize.TokenType.PPPragma:
                case SharpRecognize.TokenType.PPSkippedSection:
                    return true;
                default:
                    return false;
            }
        }

        internal static object BuildCompilationUnit(object setters, object source)
        {
            // The adapter is passed as the input source, so it must implement Sources.IValueSource
            // or this cast throws.
            return ((App.Syntax.SyntaxNodeSetters)setters).ParseInput((Sources.IValueSource)source);
        }

        internal static void AcceptVisitor(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }

        internal static int GetErrorCount(object reporter)
        {
            // Reads the ErrorReporter's running count, which is the sole gate on documentation
            // processing in ExecuteCore.
            return ((Reporting.ErrorReporter)reporter).ErrorCount;
        }

        internal static void CompleteReporting(object reporter)
        {
            ((Reporting.ErrorReporter)reporter).Flush();
        }

        internal static SharpRecognize.TokenType GetTokenType(object token)
        {
            return ((SharpRecognize.IToken)token).Type;
        }

        internal static bool IsTokenConstructed(object token)
        {
            // Used to skip constructed tokens so that only comment tokens with IsConstructed false
            // are attached.
            return ((SharpRecognize.IToken)token).IsConstructed;
        }

        internal static bool MoveNextToken(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        internal static void DisposeEnumerator(object enumerator)
        {
            ((IDisposable)enumerator).Dispose();
        }

        internal static int GetTokenIndex(object token)
        {
            // The token's Index is its position in the list, which lets AttachDocumentationComment
            // scan forward with GetTokenAt.
            return ((SharpRecognize.IToken)token).Index;
        }

        internal static object GetTokenAt(object tokens, int index)
        {
            return ((SharpRecognize.ITokenList)tokens)[index];
        }

        internal static object GetInvalidPlacementMessage()
        {
            return SharpRecognize.Properties.Resources.LocalizedString129();
        }

        internal static bool IsTriviaToken(object token)
        {
            return IsTrivia((SharpRecognize.IToken)token);
        }

        internal static object GetTokenParentNode(object token)
        {
            return ((SharpRecognize.IToken)token).ParentNode;
        }

        internal static object GetNodeParentNode(object node)
        {
            return ((SharpRecognize.ICodeModelNode)node).ParentNode;
        }

        internal static void AddDocumentationToken(object construct, object token)
        {
            ((Documentation.IDocumentedConstruct)construct).AppendToken((SharpRecognize.IToken)token);
        }

        internal static object GetTokenValue(object token)
        {
            return ((SharpRecognize.IToken)token).GetValue();
        }

        internal static object ConcatXmlParts(object first, object second, object third)
        {
            // string.Concat treats a null part as empty, so a null decoded part does not throw
            // here.
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void LoadXmlDocument(object document, object xml)
        {
            ((XmlDocument)document).LoadXml((string)xml);
        }

        internal static object GetMalformedXmlMessage()
        {
            return SharpRecognize.Properties.Resources.LocalizedString128();
        }

        internal static object GetConstructName(object construct)
        {
            return ((Documentation.IDocumentedConstruct)construct).Construct;
        }

        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        internal static int GetTokenCount(object tokens)
        {
            // Upper bound for the forward scan. Reaching it ends the search with no warning.
            return ((SharpRecognize.ITokenList)tokens).Count;
        }

        internal static object GetSeparatedNodesParent(object nodes)
        {
            return ((SharpRecognize.ISeparatedCodeModelNodesBase)nodes).ParentNode;
        }

        internal static object GetSeparatedTokensParent(object tokens)
        {
            return ((SharpRecognize.ISeparatedTokens)tokens).ParentNode;
        }

        internal static object GetTokensParent(object tokens)
        {
            return ((SharpRecognize.ITokens)tokens).ParentNode;
        }

        /// <summary>
        /// Typed as object, but every use casts it to IReporter or Reporting.ErrorReporter.
        /// </summary>
        private object m_Reporter;
        private SharpRecognize.LanguageVersion m_LanguageVersion;
    }
}
