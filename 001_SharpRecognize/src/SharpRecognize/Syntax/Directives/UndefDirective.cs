/*
 * Models a preprocessor undef directive: the base class keeps the token list and range, and this
 * class supplies the token type and directive text.
 */
using System;

namespace SharpRecognize.Syntax.Directives {
	/// <summary>
	/// ':: undef' = (pp_token)* ;
	/// </summary>
	internal class UndefDirective : global::Directives.PreprocessorDirectiveBase {
		#region Constructor
		public UndefDirective(ITokenList tokenList, IRange range) : base(tokenList, range) {
		}
		#endregion

		public override TokenType Type { get { return TokenType.PPUndef; } }
		/// <summary>
		/// The directive text is decoded from Base64 again on every read; it is not cached.
		/// </summary>
		protected override string Directive { get { return global::StringDecoder.DecodeBase64Text("dQBuAGQAZQBmAA=="); } }
	}
}
