/*
 * Models a constructor's declarator: the name token, parentheses around a formal parameter list,
 * and an optional initializer after them. Child nodes are stored through SetNode and the
 * identifier through SetToken, while code inside the assembly can assign the other tokens
 * directly. VisitChildNodes passes each non-null part to a visitor in source order, and ResetState
 * supplies fresh parenthesis tokens.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;

namespace Constructors {
	internal class ConstructorDeclarator : CodeModelNodeBase
		, IConstructorDeclarator {
		#region Data Members
		private IToken identifierToken;
		private IToken leftParenthesisToken;
		private IFormalParameterList parameterList;
		private IToken rightParenthesisToken;
		private IConstructorInitializer initializer;
		#endregion

		#region Constructors
		public ConstructorDeclarator() {
		}
        #endregion

		#region Instance Properties Exposing Child Nodes
		/// <summary>
		/// Both setters pass the current and the new child to SetNode and keep what it returns, so
		/// assigning null takes the same path as assigning a node.
		/// </summary>
		public IFormalParameterList ParameterList { get { return this.parameterList; } set { this.parameterList = this.SetNode(this.parameterList, value); } }
		public IConstructorInitializer Initializer { get { return this.initializer; } set { this.initializer = this.SetNode(this.initializer, value); } }
		#endregion

		#region Instance Properties Exposing Tokens
		/// <summary>
		/// These internal setters store the token as given, without going through SetToken as the
		/// Identifier setter does.
		/// </summary>
		public IToken IdentifierToken { get { return this.identifierToken; } internal set { this.identifierToken = value; } }
		public IToken LeftParenthesisToken { get { return this.leftParenthesisToken; } internal set { this.leftParenthesisToken = value; } }
		public IToken RightParenthesisToken { get { return this.rightParenthesisToken; } internal set { this.rightParenthesisToken = value; } }
		#endregion

		#region Instance Properties Exposing Token Values
		/// <summary>
		/// Null when no identifier token is held, otherwise the token's GetValue() turned into a
		/// string. Setting null hands null to SetToken, and any other string is first wrapped in a
		/// new Identifier-typed TypedToken.
		/// </summary>
		public string Identifier { get { return this.identifierToken == null ? null : this.identifierToken.GetValue().ToString(); } set { this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value)); } }
		#endregion

		#region ICodeModelNode implementation

		public override void Accept(ICodeModelVisitor visitor) {
			// The cast makes the compiler pick the visitor overload for IConstructorDeclarator
			// rather than one for a more general type.
			visitor.Visit((IConstructorDeclarator)this);
		}

		#endregion // ICodeModelNode implementation

		#region ICodeModelNodeOwner implementation

		/// <summary>
		/// The order is name, "(", parameters, ")", initializer, and missing parts are skipped.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.identifierToken != null) {
				this.identifierToken.Accept(visitor);
			}
			if (this.leftParenthesisToken != null) {
				this.leftParenthesisToken.Accept(visitor);
			}
			if (this.parameterList != null) {
				this.parameterList.Accept(visitor);
			}
			if (this.rightParenthesisToken != null) {
				this.rightParenthesisToken.Accept(visitor);
			}
			if (this.initializer != null) {
				this.initializer.Accept(visitor);
			}
		}

		#endregion // ICodeModelNodeOwner implementation

		internal override void ResetState() {
			// Only the parentheses get defaults here; the identifier, parameters and initializer
			// stay as they are.
			this.leftParenthesisToken = this.SetToken(this.leftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
			this.rightParenthesisToken = this.SetToken(this.rightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
		}

		#region Instance Properties
		#endregion // Instance Properties

		#region Instance Properties Hiding Base Class Properties
		#endregion Instance Properties Hiding Base Class Properties

		#region Instance Properties Hiding Base Class Properties
		#endregion Instance Properties Hiding Base Class Properties
	}
}
