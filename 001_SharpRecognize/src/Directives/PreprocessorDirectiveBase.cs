using System;

namespace Directives
{
	/// <summary>
	/// Token di una direttiva del preprocessore.
	/// </summary>
	internal abstract class PreprocessorDirectiveBase: Syntax.Tokens.SourceToken
	{
		protected PreprocessorDirectiveBase( SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range ) : base( tokenList, range )
		{
		}

		protected abstract string Directive
		{
			get;
		}

		/// <summary>
		/// Restituisce il valore associato al token.
		/// </summary>
		/// <returns></returns>
		public override object GetValue()
		{
			String text = this.Text;
			// Keeps the text after the first match of Directive. For example, "#region Main\r\n"
			// with "region": 1 + 6 = 7, so Substring(7) gives " Main\r\n", and trimming leaves
			// "Main".
			int startIndex = text.IndexOf( this.Directive ) + this.Directive.Length;
			// Line breaks are trimmed first, then all remaining whitespace at both ends.
			return text.Substring( startIndex ).Trim( new Char[] { '\r', '\n' } ).Trim();
		}

	}
}
