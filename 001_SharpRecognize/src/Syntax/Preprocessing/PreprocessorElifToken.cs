namespace Syntax.Preprocessing
{
    using kn;
    using SharpRecognize;
    using System;

    internal class PreprocessorElifToken : PreprocessorDirectiveBase
    {
        public PreprocessorElifToken(ITokenList tokenList, IRange range) : base(tokenList, range)
        {
        }

        protected override string Directive
        {
            get
            {
                return "";
            }
        }

        public override SharpRecognize.TokenType Type
        {
            get
            {
                return SharpRecognize.TokenType.PPElif;
            }
        }
    }
}
