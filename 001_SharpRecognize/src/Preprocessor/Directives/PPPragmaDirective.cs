using System;

namespace Preprocessor.Directives {
	class PPPragmaDirective : global::Directives.PreprocessorDirectiveBase {
		public PPPragmaDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPPragma; }
		}
		protected override string Directive {
			get { return "pragma"; }
		}
	}
}
