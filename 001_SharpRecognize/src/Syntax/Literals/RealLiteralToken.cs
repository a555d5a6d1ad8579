/*
 * Converts a real literal's source text into a boxed decimal, float or double. The type is chosen
 * from the text's final character and parsed with the invariant culture.
 */
namespace Syntax.Literals
{
    using Syntax.Tokens;
    using SharpRecognize;
    using System;
    using System.Globalization;

    internal class RealLiteralToken : SourceToken
    {
        internal RealLiteralToken(ITokenList tokenList, IRange range) : base(tokenList, range)
        {
        }

        public override object GetValue()
        {
            string str = this.Text;
            // The checks run in the order decimal, float, double, and each accepts two suffix
            // forms. Substring then drops exactly one character before parsing.
            if (str.EndsWith(StringDecoder.DecodeBase64Text("bQA=")) || str.EndsWith(StringDecoder.DecodeBase64Text("TQA=")))
            {
                // InvariantCulture keeps the decimal separator the same whatever the current
                // thread culture is.
                return decimal.Parse(str.Substring(0, str.Length - 1), CultureInfo.InvariantCulture);
            }
            if (str.EndsWith(StringDecoder.DecodeBase64Text("ZgA=")) || str.EndsWith(StringDecoder.DecodeBase64Text("RgA=")))
            {
                return float.Parse(str.Substring(0, str.Length - 1), CultureInfo.InvariantCulture);
            }
            if (str.EndsWith(StringDecoder.DecodeBase64Text("ZAA=")) || str.EndsWith(StringDecoder.DecodeBase64Text("RAA=")))
            {
                return double.Parse(str.Substring(0, str.Length - 1), CultureInfo.InvariantCulture);
            }
            // When no suffix matched and the text begins with this prefix, a fixed string is
            // prepended before parsing as double.
            if (str.StartsWith(StringDecoder.DecodeBase64Text("LgA=")))
            {
                return double.Parse(StringDecoder.DecodeBase64Text("MAA=") + str, CultureInfo.InvariantCulture);
            }
            // Text with no recognised suffix is parsed as double, and text that double.Parse
            // rejects throws FormatException.
            return double.Parse(str, CultureInfo.InvariantCulture);
        }

        public override SharpRecognize.TokenType Type
        {
            get
            {
                return SharpRecognize.TokenType.RealLiteral;
            }
        }
    }
}
