using System.Windows.Forms;

namespace Declarations
{
	/// <summary>
	/// Dichiarazione di un'enumerazione.
	/// </summary>
	internal class EnumDeclaration: CodeModel.Declarations.TerminatorNode, Documentation.IDocumentedConstruct, SharpRecognize.IClassMemberDeclaration, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IEnumDeclaration, SharpRecognize.IHasDocumentationComment, SharpRecognize.INamespaceMemberDeclaration, SharpRecognize.IStructMemberDeclaration, SharpRecognize.ITokenOwner, SharpRecognize.ITypeDeclaration
	{
		/// <summary>
		/// Documentazione del membro (commento standard).
		/// </summary>
		private SharpRecognize.IToken _documentationComment;


		/// <summary>
		/// Token del commento della documentazione del membro.
		/// </summary>
		public SharpRecognize.IToken DocumentationCommentToken
		{
			get
			{
				return this._documentationComment;
			}
		}
		/// <summary>
		/// Setta il token del commento della documentazione.
		/// </summary>
		/// <param name="comment"></param>
		public void AppendToken( SharpRecognize.IToken comment )
		{
			// Replaces any token stored before, so only the last comment passed in is kept.
			this._documentationComment = comment;
		}


		/// <summary>
		/// Restituisce il nome associato all'oggetto.
		/// </summary>
		public string Construct
		{
			get
			{
				return this.Identifier;
			}
		}

	
		#region IHasDocumentationComment Members

		/// <summary>
		/// Recupera la documentazione associata al nodo.
		/// </summary>
		public string DocumentationComment
		{
			get
			{
				// Without a comment token the node reports null, not an empty string.
				if ( this._documentationComment == null ) return null;
				return this._documentationComment.GetValue().ToString();
			}
			set
			{
				this._documentationComment = this.SetToken( this._documentationComment, value == null ? null : new App.Tokens.TypedToken( SharpRecognize.TokenType.DocumentationComment, value ) );
			}
		}

		#endregion

		/// <summary>
		/// Lista dei modificatori del membro.
		/// </summary>
		private SharpRecognize.ITokens _modifierTokens;


		/// <summary>
		/// Token di enum.
		/// </summary>
		private SharpRecognize.IToken _enumToken;


		/// <summary>
		/// Token di identifier.
		/// </summary>
		private SharpRecognize.IToken _identifierToken;


		private SharpRecognize.IEnumBase _base;


		private SharpRecognize.IEnumBody _body;


		/// <summary>
		/// Restituisce la lista dei modificatori del membro.
		/// </summary>
		public SharpRecognize.ITokens ModifierTokens
		{
			get
			{
				return this._modifierTokens;
			}
			internal set
			{
				this._modifierTokens = value;
			}
		}


		/// <summary>
		/// Restituisce il token di enum.
		/// </summary>
		public SharpRecognize.IToken EnumToken
		{
			get
			{
				return this._enumToken;
			}
			// Setters are internal, so only code in this assembly fills in the keyword and name
			// tokens.
			internal set
			{
				this._enumToken = value;
			}
		}


		/// <summary>
		/// Restituisce il token di identifier.
		/// </summary>
		public SharpRecognize.IToken IdentifierToken
		{
			get
			{
				return this._identifierToken;
			}
			internal set
			{
				this._identifierToken = value;
			}
		}


		/// <summary>
		/// Restituisce la base dell'enumerazione.
		/// </summary>
		public SharpRecognize.IEnumBase Base
		{
			get
			{
				return this._base;
			}
			set
			{
				this._base = this.SetNode( this._base, value );
			}
		}


		/// <summary>
		/// Restituisce il corpo dell'enumerazione.
		/// </summary>
		public SharpRecognize.IEnumBody Body
		{
			get
			{
				return this._body;
			}
			set
			{
				this._body = this.SetNode( this._body, value );
			}
		}

		/// <summary>
		/// Recupera i modificatori associati al nodo.
		/// </summary>
		public SharpRecognize.Modifiers Modifiers
		{
			get
			{
				// Parsed again from the modifier tokens on every read. Nothing is cached, so later
				// changes to the token list show up here.
				return Parsing.ModifierHelper.ParseModifiers(this._modifierTokens);
			}
			set
			{
				Tokens.Lists.CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems( ref tokens, value );
				this._modifierTokens = this.SetTokens( this._modifierTokens, tokens );
			}
		}


		/// <summary>
		/// Recupera l'identificatore del nodo.
		/// </summary>
		public string Identifier
		{
			get
			{
				// Returns null until the identifier token is set. Construct inherits this through
				// Identifier.
				if ( this._identifierToken == null ) return null;
				return this._identifierToken.GetValue().ToString();
			}
			set
			{
				this._identifierToken = this.SetToken( this._identifierToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.Identifier, value ) );
			}
		}


		/// <summary>
		/// Invocatore di un visitatore di <see cref="SharpRecognize.ICodeModel"/>.
		/// </summary>
		/// <param name="visitor">Visitatore di nodi del modello di codice.</param>
		public override void Accept( SharpRecognize.ICodeModelVisitor visitor )
		{
			// The visitor picks the Visit overload for this node type. Children are walked only
			// through VisitChildNodes, so overriding one does not change the other.
			visitor.Visit( (SharpRecognize.IEnumDeclaration)this );
		}


		/// <summary>
		/// Effettua una visita su tutti i nodi figli del nodo corrente.
		/// </summary>
		/// <param name="visitor">Visitatore di nodi del modello di codice.</param>
		public override void VisitChildNodes( SharpRecognize.ICodeModelVisitor visitor )
		{
			// AttributeSections
			if ( this.attributeSections != null ) this.attributeSections.Accept( visitor );

			// ModifierTokens
			if ( this._modifierTokens != null ) ( (Tokens.Lists.CodeModelNodeList)this._modifierTokens ).Accept( visitor );

			// EnumToken
			if ( this._enumToken != null ) this._enumToken.Accept( visitor );

			// IdentifierToken
			if ( this._identifierToken != null ) this._identifierToken.Accept( visitor );

			// Base
			if ( this._base != null ) this._base.Accept( visitor );

			// Body
			if ( this._body != null ) this._body.Accept( visitor );

			// TerminatorToken
			if ( this.semicolonToken != null ) this.semicolonToken.Accept( visitor );
		}


		/// <summary>
		/// A declaration made in code gets its 'enum' keyword.
		/// </summary>
		internal override void ResetState()
		{
			this._enumToken = this.SetToken( this._enumToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.Enum ) );
		}
	}
}
