/*
 * The scanner builds this token for each #line line; it gives the directive base type PPLine and
 * the name "line".
 */
using System;

namespace Preprocessor.Directives {
	class PPLineDirective : global::Directives.PreprocessorDirectiveBase {
		public PPLineDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPLine; }
		}
		protected override string Directive {
			get { return "line"; }
		}
	}
}
