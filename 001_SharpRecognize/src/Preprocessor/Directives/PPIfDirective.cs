/*
 * The scanner makes one for each #if line, giving the directive base the token type PPIf and the
 * name "if".
 */
using System;

namespace Preprocessor.Directives {
	class PPIfDirective : global::Directives.PreprocessorDirectiveBase {
		public PPIfDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPIf; }
		}
		protected override string Directive {
			get { return "if"; }
		}
	}
}
