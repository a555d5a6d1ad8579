/*
 * Represents the end-region preprocessor directive: the token list and range pass straight to the
 * base class, Type reports PPEndregion, and Directive returns the text StringDecoder produces from
 * a stored string.
 */
namespace CodeModel.Directives
{
    
    internal class PreprocessorEndRegion : global::Directives.PreprocessorDirectiveBase
    {
        
        public PreprocessorEndRegion(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
        {
        }
        
        public override SharpRecognize.TokenType Type
        {
            get
            {
                return SharpRecognize.TokenType.PPEndregion;
            }
        }
        
        protected override string Directive
        {
            get
            {
                return StringDecoder.DecodeBase64Text("ü¸õ");
            }
        }
    }
}
