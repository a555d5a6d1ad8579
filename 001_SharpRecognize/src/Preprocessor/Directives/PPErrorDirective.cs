/*
 * The scanner creates this token for each #error line; it supplies type PPError and the name
 * "error" to the base.
 */
using System;

namespace Preprocessor.Directives {
	class PPErrorDirective : global::Directives.PreprocessorDirectiveBase {
		public PPErrorDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPError; }
		}
		protected override string Directive {
			get { return "error"; }
		}
	}
}
