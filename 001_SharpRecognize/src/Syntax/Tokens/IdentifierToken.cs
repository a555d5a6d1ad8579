namespace Syntax.Tokens
{
    using SharpRecognize;
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// An identifier. Its value is the name: without the @ prefix, with the \u and \U escapes
    /// decoded and the formatting characters removed.
    /// </summary>
    internal class IdentifierToken : SourceToken
    {
        internal IdentifierToken(ITokenList tokenList, IRange range) : base(tokenList, range)
        {
        }

        public override object GetValue()
        {
            string name = this.Text;
            if (name.StartsWith("@"))
            {
                name = name.Substring(1);
            }
            name = global::Tokens.IdentifierDecoder.Unescape(name);
            StringBuilder builder = new StringBuilder(name.Length);
            foreach (char character in name)
            {
                if (char.GetUnicodeCategory(character) != UnicodeCategory.Format)
                {
                    builder.Append(character);
                }
            }
            return builder.ToString();
        }

        public override SharpRecognize.TokenType Type
        {
            get
            {
                return SharpRecognize.TokenType.Identifier;
            }
        }
    }
}
