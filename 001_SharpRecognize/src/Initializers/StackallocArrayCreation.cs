using System;

namespace Initializers
{
	/// <summary>
	/// Espressione stackalloc.
	/// </summary>
	internal class StackallocArrayCreation: CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IStackallocInitializer, SharpRecognize.ITokenOwner
	{
		/// <summary>
		/// Token della keyword 'stackalloc'.
		/// </summary>
		private SharpRecognize.IToken _stackallocToken;


		/// <summary>
		/// Tipo della variabile da inizializzare.
		/// </summary>
		private SharpRecognize.IType _type;


		/// <summary>
		/// Token del simbolo '['.
		/// </summary>
		private SharpRecognize.IToken _leftBracketToken;


		/// <summary>
		/// Espressione indicante la dimensione dell'array.
		/// </summary>
		private SharpRecognize.IExpression _expression;


		/// <summary>
		/// Token del simbolo ']'.
		/// </summary>
		private SharpRecognize.IToken _rightBracketToken;


		/// <summary>
		/// Restituisce il token della keyword 'stackalloc'.
		/// </summary>
		public SharpRecognize.IToken StackallocToken
		{
			get
			{
				return this._stackallocToken;
			}
			
			// Internal, so only this assembly sets the tokens. Every child may be null, and
			// VisitChildNodes skips null ones.
			internal set
			{
				this._stackallocToken = value;
			}
			
		}


		/// <summary>
		/// Restituisce il tipo della variabile da inizializzare.
		/// </summary>
		public SharpRecognize.IType Type
		{
			get
			{
				return this._type;
			}

			set
			{
				this._type = this.SetNode( this._type, value );
			}
		}


		/// <summary>
		/// Restituisce il token del simbolo '['.
		/// </summary>
		public SharpRecognize.IToken LeftBracketToken
		{
			get
			{
				return this._leftBracketToken;
			}
			
			internal set
			{
				this._leftBracketToken = value;
			}
			
		}


		/// <summary>
		/// Restituisce l'espressione indicante la dimensione dell'array.
		/// </summary>
		public SharpRecognize.IExpression Expression
		{
			get
			{
				// This is the size written between '[' and ']'. It can be null, so readers must
				// check it before use.
				return this._expression;
			}

			set
			{
				this._expression = this.SetNode( this._expression, value );
			}
		}


		/// <summary>
		/// Restituisce il token del simbolo ']'.
		/// </summary>
		public SharpRecognize.IToken RightBracketToken
		{
			get
			{
				return this._rightBracketToken;
			}
			
			internal set
			{
				this._rightBracketToken = value;
			}
			
		}

		/// <summary>
		/// Invocatore di un visitatore di <see cref="SharpRecognize.ICodeModel"/>.
		/// </summary>
		/// <param name="visitor">Visitatore di nodi del modello di codice.</param>
		public override void Accept( SharpRecognize.ICodeModelVisitor visitor )
		{
			// Dispatches this node to the visitor. Children are not visited here, only in
			// VisitChildNodes, which walks them in source order: keyword, type, '[', size, ']'.
			visitor.Visit( ( SharpRecognize.IStackallocInitializer )this );
		}


		/// <summary>
		/// A node made in code gets 'stackalloc' and the brackets as constructed tokens.
		/// </summary>
		internal override void ResetState()
		{
			this._stackallocToken = this.SetToken( this._stackallocToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.Stackalloc ) );
			this._leftBracketToken = this.SetToken( this._leftBracketToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.LeftBracket ) );
			this._rightBracketToken = this.SetToken( this._rightBracketToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.RightBracket ) );
		}


		/// <summary>
		/// Effettua una visita su tutti i nodi figli del nodo corrente.
		/// </summary>
		/// <param name="visitor">Visitatore di nodi del modello di codice.</param>
		public override void VisitChildNodes( SharpRecognize.ICodeModelVisitor visitor )
		{
			// StackallocToken
			if ( this._stackallocToken != null ) this._stackallocToken.Accept( visitor );

			// Type
			if ( this._type != null ) this._type.Accept( visitor );

			// LeftBracketToken
			if ( this._leftBracketToken != null ) this._leftBracketToken.Accept( visitor );

			// Expression
			if ( this._expression != null ) this._expression.Accept( visitor );

			// RightBracketToken
			if ( this._rightBracketToken != null ) this._rightBracketToken.Accept( visitor );
		}
	}
}
