/*
 * Models a static constructor declaration: attributes, modifier tokens, name, empty parentheses
 * and a statement-list body, plus a documentation comment token. Attributes and modifiers are held
 * in fields typed object and cast back on every read. The Modifiers property turns the modifier
 * tokens into a Modifiers value and back through Parsing.ModifierHelper. ResetState goes through
 * that setter to install "static" and then adds parenthesis tokens.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using Tokens.Lists;
using CodeModel.Nodes;

namespace Declarations {
	internal class StaticConstructorDeclarationNode : CodeModelNodeBase
		, Documentation.IDocumentedConstruct, IStaticConstructorDeclaration {
		#region Data Members
		private IToken documentationCommentToken;
		/// <summary>
		/// Read through a cast to ICodeModelNodes&lt;IAttributeSection&gt;, and during a visit
		/// through a cast to CodeModelNodes&lt;IAttributeSection&gt;, so the stored object must be
		/// of a type that both casts accept.
		/// </summary>
		private object attributes;
		/// <summary>
		/// Holds whatever ModifierTokens or the Modifiers setter last stored; a visit casts it to
		/// CodeModelNodeList.
		/// </summary>
		private object modifierTokens;
		private IToken identifierToken;
		private IToken leftParenthesisToken;
		private IToken rightParenthesisToken;
		private IStatementListBody body;
		#endregion

		#region Constructors
		internal StaticConstructorDeclarationNode() {
		}
        #endregion

		#region Instance Properties Exposing Tokens
		public IToken DocumentationCommentToken { get { return this.documentationCommentToken; } }
		/// <summary>
		/// Despite its name this replaces any earlier documentation comment token, and it skips
		/// SetToken.
		/// </summary>
		public void AppendToken(IToken token) {
			this.documentationCommentToken = token;
		}
		/// <summary>
		/// Gives the constructor's name, the same value as Identifier.
		/// </summary>
		public string Construct { get { return this.Identifier; } }
		#endregion

		#region Instance Properties Exposing Token Values
		public string DocumentationComment {
			// Null without a token; setting a string wraps it in a new DocumentationComment-typed
			// TypedToken before SetToken.
			get { return this.documentationCommentToken == null ? null : this.documentationCommentToken.GetValue().ToString(); }
			set { this.documentationCommentToken = this.SetToken(this.documentationCommentToken, value == null ? null : new App.Tokens.TypedToken(TokenType.DocumentationComment, value)); }
		}
		#endregion

		#region ICodeModelNode implementation

		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IStaticConstructorDeclaration)this);
		}

		#endregion // ICodeModelNode implementation

		#region ICodeModelNodeOwner implementation

		/// <summary>
		/// The documentation comment token is not handed to the visitor here; the other parts go in
		/// source order, attributes first and the body last.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.attributes != null) {
				((CodeModelNodes<IAttributeSection>)this.attributes).Accept(visitor);
			}
			if (this.modifierTokens != null) {
				((CodeModelNodeList)this.modifierTokens).Accept(visitor);
			}
			if (this.identifierToken != null) {
				this.identifierToken.Accept(visitor);
			}
			if (this.leftParenthesisToken != null) {
				this.leftParenthesisToken.Accept(visitor);
			}
			if (this.rightParenthesisToken != null) {
				this.rightParenthesisToken.Accept(visitor);
			}
			if (this.body != null) {
				this.body.Accept(visitor);
			}
		}

		#endregion // ICodeModelNodeOwner implementation

		#region Instance Properties

		public ICodeModelNodes<IAttributeSection> Attributes {
			get { return (ICodeModelNodes<IAttributeSection>)this.attributes; }
			set { this.attributes = this.SetNodes(this.attributes, value); }
		}

		/// <summary>
		/// The setter stores the list as given, bypassing SetTokens.
		/// </summary>
		public ITokens ModifierTokens { get { return (ITokens)this.modifierTokens; } internal set { this.modifierTokens = value; } }
		public IToken IdentifierToken { get { return this.identifierToken; } internal set { this.identifierToken = value; } }
		public IToken LeftParenthesisToken { get { return this.leftParenthesisToken; } internal set { this.leftParenthesisToken = value; } }
		public IToken RightParenthesisToken { get { return this.rightParenthesisToken; } internal set { this.rightParenthesisToken = value; } }
		public IStatementListBody Body {
			get { return this.body; }
			set { this.body = this.SetNode(this.body, value); }
		}

		#endregion // Instance Properties

		#region Instance Properties Hiding Base Class Properties
		public Modifiers Modifiers {
			// Parsed again from the tokens on each read; nothing is cached.
			get { return Parsing.ModifierHelper.ParseModifiers((ITokens)this.modifierTokens); }
			set {
				// Starts from null so that AddModifierItems builds a fresh list holding only the
				// requested modifiers, which SetTokens then puts in place of the old one.
				CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
				this.modifierTokens = this.SetTokens(this.modifierTokens, tokens);
			}
		}
		#endregion Instance Properties Hiding Base Class Properties

		#region Instance Properties Hiding Base Class Properties
		public string Identifier {
			get { return this.identifierToken == null ? null : this.identifierToken.GetValue().ToString(); }
			set { this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value)); }
		}
		#endregion Instance Properties Hiding Base Class Properties

		/// <summary>
		/// A static constructor made in code gets its 'static' modifier and its parentheses.
		/// </summary>
		internal override void ResetState() {
			// Goes through the Modifiers setter, so any modifier tokens present before are
			// replaced by the single static modifier.
			this.Modifiers = Modifiers.Static;
			this.leftParenthesisToken = this.SetToken(this.leftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
			this.rightParenthesisToken = this.SetToken(this.rightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
		}
	}
}
