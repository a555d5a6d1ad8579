/*
 * Holds the parts of an instance constructor declaration as a code model node: a documentation
 * comment token, attribute sections, modifier tokens, a declarator and a statement body. Node
 * parts are replaced through the base's SetNode and SetNodes and the comment through SetToken,
 * while AppendToken and the internal ModifierTokens setter store values directly. The
 * documentation comment token is left out of the VisitChildNodes walk.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using Tokens.Lists;
using CodeModel.Nodes;

namespace Constructors {
	/// <summary>
	/// Node for an instance constructor declaration. Its children are attributes, modifiers, the
	/// declarator (name, parameters and initializer) and the body, walked in that source order.
	/// </summary>
	internal class ConstructorDeclaration : CodeModelNodeBase
		, Documentation.IDocumentedConstruct, IConstructorDeclaration {
		#region Data Members
		private IToken documentationCommentToken;
		private object attributes;
		private object modifierTokens;
		private IConstructorDeclarator declarator;
		private IStatementListBody body;
		#endregion

		#region Constructors
		internal ConstructorDeclaration() {
		}
		#endregion

		#region Instance Properties Exposing Tokens
		public IToken DocumentationCommentToken { get { return this.documentationCommentToken; } }
		/// <summary>
		/// Stores the token as given and replaces any earlier one, without the SetToken call that
		/// the DocumentationComment setter makes.
		/// </summary>
		public void AppendToken(IToken token) {
			this.documentationCommentToken = token;
		}
		/// <summary>
		/// The constructor's name; null when there is no declarator or no identifier token.
		/// </summary>
		public string Construct { get { return this.declarator == null ? null : this.declarator.Identifier; } }
		#endregion

		#region Instance Properties Exposing Token Values
		public string DocumentationComment {
			// Returns null when no token is attached, otherwise the token's value as a string.
			get { return this.documentationCommentToken == null ? null : this.documentationCommentToken.GetValue().ToString(); }
			// A null value hands null to SetToken, and any other text is wrapped in a new
			// DocumentationComment token.
			set { this.documentationCommentToken = this.SetToken(this.documentationCommentToken, value == null ? null : new App.Tokens.TypedToken(TokenType.DocumentationComment, value)); }
		}
		#endregion

		#region ICodeModelNode implementation

		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IConstructorDeclaration)this);
		}

		#endregion // ICodeModelNode implementation

		#region ICodeModelNodeOwner implementation

		/// <summary>
		/// Children are visited in source order, and any missing part is skipped.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// The casts require attributes to hold a CodeModelNodes<IAttributeSection> and
			// modifierTokens a CodeModelNodeList; any other stored type throws
			// InvalidCastException here.
			if (this.attributes != null) {
				((CodeModelNodes<IAttributeSection>)this.attributes).Accept(visitor);
			}
			if (this.modifierTokens != null) {
				((CodeModelNodeList)this.modifierTokens).Accept(visitor);
			}
			if (this.declarator != null) {
				this.declarator.Accept(visitor);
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

		public ITokens ModifierTokens { get { return (ITokens)this.modifierTokens; } internal set { this.modifierTokens = value; } }
		public IConstructorDeclarator Declarator {
			get { return this.declarator; }
			set { this.declarator = this.SetNode(this.declarator, value); }
		}
		public IStatementListBody Body {
			get { return this.body; }
			set { this.body = this.SetNode(this.body, value); }
		}

		public Modifiers Modifiers {
			// Modifier flags are parsed again on every read from the stored tokens, so they follow
			// any change made through ModifierTokens.
			get { return Parsing.ModifierHelper.ParseModifiers((ITokens)this.modifierTokens); }
			set {
				// The list starts as null and is filled only from value, so the earlier modifier
				// tokens are replaced rather than merged.
				CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
				this.modifierTokens = this.SetTokens(this.modifierTokens, tokens);
			}
		}

		#endregion // Instance Properties
	}
}
