/*
 * The scanner makes one for each #endif line, giving the directive base token type PPEndif and the
 * name "endif".
 */
using System;

namespace Preprocessor.Directives {
	class PPEndifDirective : global::Directives.PreprocessorDirectiveBase {
		public PPEndifDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPEndif; }
		}
		protected override string Directive {
			get { return "endif"; }
		}
	}
}
