/*
 * A token for the elif preprocessor directive: it gives its base the directive name and reports
 * itself as PPElif.
 */
namespace Syntax.Preprocessing
{
    using global::Directives;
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
                return "elif";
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
