/*
 * The scanner builds this token for each #else line; it reports type PPElse and the name "else" to
 * the directive base.
 */
using System;

namespace Preprocessor.Directives {
	class PPElseDirective : global::Directives.PreprocessorDirectiveBase {
		public PPElseDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPElse; }
		}
		protected override string Directive {
			get { return "else"; }
		}
	}
}
