/*
 * Describes the region preprocessor directive, reporting token type PPRegion and directive text
 * "region", and passes the token list and range unchanged to the base class.
 */
using System;

namespace Preprocessor.Directives {
	class PPRegionDirective : global::Directives.PreprocessorDirectiveBase {
		public PPRegionDirective(SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range) : base(tokenList, range)
		{
		}
		public override SharpRecognize.TokenType Type {
			get { return SharpRecognize.TokenType.PPRegion; }
		}
		protected override string Directive {
			get { return "region"; }
		}
	}
}
