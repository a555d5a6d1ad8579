/*
 * Represents the null keyword as a source token built from a token list and a text range. Its Type
 * is TokenType.Null, and GetValue returns null rather than the token's text.
 */
namespace Syntax.Literals
{
    using Syntax.Tokens;
    using SharpRecognize;
    using System;

    /// <summary>
    /// The keyword null; its value is null.
    /// </summary>
    internal class NullLiteralToken : SourceToken
    {
        internal NullLiteralToken(ITokenList tokenList, IRange range) : base(tokenList, range)
        {
        }

        public override object GetValue()
        {
            return null;
        }

        public override SharpRecognize.TokenType Type
        {
            get
            {
                return SharpRecognize.TokenType.Null;
            }
        }
    }
}
