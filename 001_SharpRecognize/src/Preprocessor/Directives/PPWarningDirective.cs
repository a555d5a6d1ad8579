/*
 * The scanner creates this token for each #warning line, handing the directive base token type
 * PPWarning and the name "warning".
 */
using System;

namespace Preprocessor.Directives {
	class PPWarningDirective : global::Directives.PreprocessorDirectiveBase {
		public PPWarningDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPWarning; }
		}
		protected override string Directive {
			get { return "warning"; }
		}
	}
}
