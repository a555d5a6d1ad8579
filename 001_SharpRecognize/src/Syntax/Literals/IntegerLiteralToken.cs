namespace Syntax.Literals
{
    using Syntax.Tokens;
    using SharpRecognize;
    using System;
    using System.Globalization;

    internal class IntegerLiteralToken : SourceToken
    {
        internal IntegerLiteralToken(ITokenList tokenList, IRange range) : base(tokenList, range)
        {
        }

        public override object GetValue()
        {
            bool overflow;
            return ParseValue(this.Text, out overflow);
        }

        /// <summary>
        /// Value of a decimal or hexadecimal integer literal with its U/L suffix: the first of
        /// int, uint, long and ulong (only uint and ulong with U, long and ulong with L, ulong with
        /// both) that holds it. A number beyond ulong sets overflow and gives 0.
        /// </summary>
        internal static object ParseValue(string text, out bool overflow)
        {
            int end = text.Length;
            bool unsigned = false;
            bool isLong = false;
            while (end > 0 && "uUlL".IndexOf(text[end - 1]) >= 0)
            {
                if (text[end - 1] == 'u' || text[end - 1] == 'U')
                {
                    unsigned = true;
                }
                else
                {
                    isLong = true;
                }
                end--;
            }
            ulong value;
            if (text.StartsWith("0x") || text.StartsWith("0X"))
            {
                overflow = !ulong.TryParse(text.Substring(2, end - 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
            }
            else
            {
                overflow = !ulong.TryParse(text.Substring(0, end), NumberStyles.None, CultureInfo.InvariantCulture, out value);
            }
            if (overflow)
            {
                return 0;
            }
            if (!unsigned && !isLong && value <= int.MaxValue)
            {
                return (int)value;
            }
            if (!isLong && value <= uint.MaxValue)
            {
                return (uint)value;
            }
            if (!unsigned && value <= long.MaxValue)
            {
                return (long)value;
            }
            return value;
        }

        public override SharpRecognize.TokenType Type
        {
            get
            {
                return SharpRecognize.TokenType.IntegerLiteral;
            }
        }
    }
}
