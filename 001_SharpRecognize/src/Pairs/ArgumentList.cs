namespace Pairs
{
	/// <summary>
	/// Coppia formata da un token e da un'espressione.
	/// </summary>
	internal class ArgumentList
	{
		/// <summary>
		/// Token iniziale.
		/// </summary>
		private SharpRecognize.IToken _leadingToken;


		/// <summary>
		/// Espressione associata al token.
		/// </summary>
		private SharpRecognize.IExpression _leadingExpression;


		/// <summary>
		/// Recupera il token iniziale.
		/// </summary>
		internal SharpRecognize.IToken GetLeadingToken()
		{
			// The token and the expression are stored independently. Nothing keeps them in step,
			// and either one may be null.
			return this._leadingToken;
		}


		/// <summary>
		/// Imposta il token iniziale.
		/// </summary>
		internal void SetLeadingToken( SharpRecognize.IToken value )
		{
			// Each setter overwrites the previous value without checks.
			this._leadingToken = value;
		}


		/// <summary>
		/// Recupera l'espressione associata.
		/// </summary>
		internal SharpRecognize.IExpression GetLeadingExpression()
		{
			return this._leadingExpression;
		}


		/// <summary>
		/// Imposta l'espressione associata.
		/// </summary>
		internal void SetLeadingExpression( SharpRecognize.IExpression value )
		{
			this._leadingExpression = value;
		}
	}
}
