namespace Syntax.Literals
{
    using Syntax.Tokens;
    using SharpRecognize;
    using System;

    /// <summary>
    /// The keyword true or false; its value is the bool it stands for.
    /// </summary>
    internal class BooleanLiteralToken : SourceToken
    {
        private bool value;

        internal BooleanLiteralToken(ITokenList tokenList, IRange range, bool value) : base(tokenList, range)
        {
            this.value = value;
        }

        public override object GetValue()
        {
            return this.value;
        }

        public override SharpRecognize.TokenType Type
        {
            get
            {
                return this.value ? SharpRecognize.TokenType.True : SharpRecognize.TokenType.False;
            }
        }
    }
}
