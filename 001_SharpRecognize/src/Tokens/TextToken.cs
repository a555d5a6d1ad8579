using System;

namespace Tokens
{
	/// <summary>
	/// Entità gestita unicamente dal tokenizer.
	/// </summary>
	internal class TextToken: Syntax.Tokens.SourceToken
	{
		/// <summary>
		/// Tipo dell'entità.
		/// </summary>
		private SharpRecognize.TokenType _type;


		/// <summary>
		/// Restituisce il tipo del token.
		/// </summary>
		public override SharpRecognize.TokenType Type
		{
			get
			{
				return this._type;
			}
		}


		/// <summary>
		/// Inizializza l'oggetto.
		/// </summary>
		/// <param name="type">Tipo del token.</param>
		/// <param name="tokenList">Lista dei token.</param>
		/// <param name="range">Intervallo dell'entità.</param>
		internal TextToken( SharpRecognize.TokenType type, SharpRecognize.ITokenList tokenList, SharpRecognize.IRange range ) : base( tokenList, range )
		{
			// The type is stored exactly as passed in and never changes afterwards. Type returns
			// it without looking at the text.
			this._type = type;
		}


		/// <summary>
		/// Restituisce il valore associato al token.
		/// </summary>
		/// <returns></returns>
		public override object GetValue()
		{
			// Returns the source text unchanged, with no trimming or conversion.
			return this.Text;
		}
	}
}
