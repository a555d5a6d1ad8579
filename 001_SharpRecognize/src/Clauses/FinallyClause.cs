namespace Clauses
{
	/// <summary>
	/// Finally clause.
	/// </summary>
	internal class FinallyClause: CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IFinallyClause, SharpRecognize.ITokenOwner
	{
		/// <summary>
		/// Token della keyword 'finally'.
		/// </summary>
		private SharpRecognize.IToken _finallyToken;


		/// <summary>
		/// Blocco interno.
		/// </summary>
		private SharpRecognize.IBlock _block;


		/// <summary>
		/// Restituisce il token della keyword 'finally'.
		/// </summary>
		public SharpRecognize.IToken FinallyToken
		{
			get
			{
				return this._finallyToken;
			}
			
			// Internal, so only this assembly sets the keyword token.
			internal set
			{
				this._finallyToken = value;
			}
			
		}


		/// <summary>
		/// Restituisce il blocco interno.
		/// </summary>
		public SharpRecognize.IBlock Block
		{
			get
			{
				// This can be null. VisitChildNodes skips a null block, and so does the keyword
				// token.
				return this._block;
			}

			set
			{
				this._block = SetNode( this._block, value );
			}
		}


		/// <summary>
		/// A finally clause built in code gets its keyword.
		/// </summary>
		internal override void ResetState()
		{
			this._finallyToken = SetToken( this._finallyToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.Finally ) );
		}

		/// <summary>
		/// Invocatore di un visitatore di <see cref="SharpRecognize.ICodeModel"/>.
		/// </summary>
		/// <param name="visitor">Visitatore di nodi del modello di codice.</param>
		public override void Accept( SharpRecognize.ICodeModelVisitor visitor )
		{
			// The visitor handles this clause itself. Its children, the 'finally' keyword and then
			// the block, are reached only through VisitChildNodes.
			visitor.Visit( (SharpRecognize.IFinallyClause) this );
		}


		/// <summary>
		/// Effettua una visita su tutti i nodi figli del nodo corrente.
		/// </summary>
		/// <param name="visitor">Visitatore di nodi del modello di codice.</param>
		public override void VisitChildNodes( SharpRecognize.ICodeModelVisitor visitor )
		{
			// FinallyToken
			if ( this._finallyToken != null ) this._finallyToken.Accept( visitor );

			// Block
			if ( this._block != null ) this._block.Accept( visitor );
		}
	}
}
