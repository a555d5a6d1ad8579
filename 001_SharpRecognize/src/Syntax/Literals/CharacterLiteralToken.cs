namespace Syntax.Literals
{
    using Syntax.Tokens;
    using SharpRecognize;
    using System;

    internal class CharacterLiteralToken : SourceToken
    {
        internal CharacterLiteralToken(ITokenList tokenList, IRange range) : base(tokenList, range)
        {
        }

        public override object GetValue()
        {
            // 'a' or '\n': the quotes are dropped and the escape sequence is decoded. The closing
            // quote is missing when the scanner reported the literal as unterminated.
            string body = this.Text.Substring(1);
            if (body.Length > 0 && body.EndsWith("'"))
            {
                body = body.Substring(0, body.Length - 1);
            }
            body = global::Tokens.IdentifierDecoder.Unescape(body);
            return body.Length == 0 ? '\0' : body[0];
        }

        public override SharpRecognize.TokenType Type
        {
            get
            {
                return SharpRecognize.TokenType.CharacterLiteral;
            }
        }
    }
}
