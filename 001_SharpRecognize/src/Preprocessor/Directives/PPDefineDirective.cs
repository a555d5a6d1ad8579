/*
 * The scanner makes one of these for each #define line; it supplies token type PPDefine and the
 * name "define" to the directive base.
 */
using System;

namespace Preprocessor.Directives {
	class PPDefineDirective : global::Directives.PreprocessorDirectiveBase {
		public PPDefineDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPDefine; }
		}
		protected override string Directive {
			get { return "define"; }
		}
	}
}
