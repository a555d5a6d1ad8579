namespace Code.Literals
{
    using Syntax.Tokens;
    
    using SharpRecognize;

    /// <summary>
    /// This token stands for a string literal. GetValue turns its source text into the value the
    /// literal denotes.
    /// </summary>
    internal class StringLiteralToken : SourceToken
    {
        public StringLiteralToken(ITokenList tokenList, IRange range)
            : base(tokenList, range)
        {
        }

        public override TokenType Type
        {
            get
            {
                return TokenType.StringLiteral;
            }
        }

        public override object GetValue()
        {
            string value = Text;

            // A verbatim literal such as @"a""b" has 7 characters. Substring(2, 4) drops the @"
            // prefix and the closing quote, leaving a""b, and collapsing the doubled quotes gives
            // a"b. The text must hold at least the @ and both quotes, or Substring throws
            // ArgumentOutOfRangeException.
            if (value.StartsWith(@"@"))
            {
                value = ((string)((string)value).Substring(2, ((string)value).Length - 3)).Replace(@"""""", @"""");
            }
            else
            {
                // A regular literal loses only its enclosing quotes, so "ab" (4 characters)
                // becomes Substring(1, 2) = ab. The text must hold both quotes, or Substring
                // throws ArgumentOutOfRangeException.
                value = ((string)((string)value).Substring(1, ((string)value).Length - 2));

                // This branch returns the result of ivx as it is. The verbatim branch never passes
                // through it.
                return fl.IdentifierDecoder.ivx(value);
            }

            return value;
        }
    }
}
