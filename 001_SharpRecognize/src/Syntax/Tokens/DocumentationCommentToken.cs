/*
 * Turns the raw text of a run of /// lines into the XML text they carry. GetValue works line by
 * line: it skips leading whitespace other than line breaks, drops a /// marker if one is present,
 * and copies the rest of the line including its line break. The output therefore has as many lines
 * as the input; for example, "  /// <para>" becomes " <para>", with the space after the marker
 * kept.
 */
namespace Syntax.Tokens
{
    using SharpRecognize;
    using System;
    using System.Text;

    /// <summary>
    /// One or more consecutive /// lines. Its value is the XML they hold: each line without its
    /// indentation and its ///, the line breaks kept.
    /// </summary>
    internal class DocumentationCommentToken : SourceToken
    {
        internal DocumentationCommentToken(ITokenList tokenList, IRange range) : base(tokenList, range)
        {
        }

        public override object GetValue()
        {
            string text = this.Text;
            StringBuilder builder = new StringBuilder(text.Length);
            int index = 0;
            while (index < text.Length)
            {
                while (index < text.Length && char.IsWhiteSpace(text[index]) && !Scanning.Scanner.IsNewLine(text[index]))
                {
                    index++;
                }
                // A line without /// is copied from its first non-blank character, so a stray line
                // is kept rather than dropped.
                if (string.CompareOrdinal(text, index, "///", 0, 3) == 0)
                {
                    index += 3;
                }
                int end = index;
                while (end < text.Length && !Scanning.Scanner.IsNewLine(text[end]))
                {
                    end++;
                }
                // A \r\n pair counts as one break: end steps past the \r here and past the \n
                // below, so both characters are copied and the next line starts after them.
                if (end < text.Length && text[end] == '\r' && end + 1 < text.Length && text[end + 1] == '\n')
                {
                    end++;
                }
                if (end < text.Length)
                {
                    end++;
                }
                builder.Append(text, index, end - index);
                index = end;
            }
            return builder.ToString();
        }

        public override SharpRecognize.TokenType Type
        {
            get
            {
                return SharpRecognize.TokenType.DocumentationComment;
            }
        }
    }
}
