/*
 * Models a catch clause that names an exception type, with an optional variable name, as a
 * code-model node of keyword, parentheses, type, identifier token and block. Child nodes are
 * assigned through SetNode and plain tokens by internal setters, while the name is read and
 * written as a string through Identifier, which wraps it in an Identifier token. Accept dispatches
 * the node as ISpecificCatchClause, and VisitChildNodes walks its parts in the order catch ( type
 * name ) block.
 */
using System;

namespace Statements.Catching {
	class TypedCatchClause : CodeModel.Nodes.CodeModelNodeBase, Statements.Catching.ICatchClause, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.ISpecificCatchClause, SharpRecognize.ITokenOwner {
		private object catchToken;
		private object leftParenthesisToken;
		private object type;
		private object identifierToken;
		private object rightParenthesisToken;
		private object block;

		public SharpRecognize.IToken CatchToken {
			get { return (SharpRecognize.IToken)catchToken; }
			internal set { catchToken = value; }
		}
		public SharpRecognize.IToken LeftParenthesisToken {
			get { return (SharpRecognize.IToken)leftParenthesisToken; }
			internal set { leftParenthesisToken = value; }
		}
		public SharpRecognize.IClassType Type {
			get { return (SharpRecognize.IClassType)type; }
			set { type = SetNode(type, value); }
		}
		public SharpRecognize.IToken IdentifierToken {
			get { return (SharpRecognize.IToken)identifierToken; }
			internal set { identifierToken = value; }
		}
		public SharpRecognize.IToken RightParenthesisToken {
			get { return (SharpRecognize.IToken)rightParenthesisToken; }
			internal set { rightParenthesisToken = value; }
		}
		public SharpRecognize.IBlock Block {
			get { return (SharpRecognize.IBlock)block; }
			set { block = SetNode(block, value); }
		}
		public string Identifier {
			get {
				// No identifier token means no variable name, so null comes back; otherwise the
				// token's value is turned into a string with ToString.
				if (identifierToken == null)
					return null;
				return GetTokenValue(identifierToken).ToString();
			}
			set {
				// Setting null passes null to SetToken instead of a new token; any other string
				// becomes an Identifier-typed token holding that text.
				identifierToken = SetToken(identifierToken, value == null ? null : new App.Tokens.TypedToken(SharpRecognize.TokenType.Identifier, value));
			}
		}
		/// <summary>
		/// A catch clause built in code gets its keyword and parentheses; the variable name comes
		/// with Identifier.
		/// </summary>
		internal override void ResetState() {
			catchToken = SetToken(catchToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Catch));
			leftParenthesisToken = SetToken(leftParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.LeftParenthesis));
			rightParenthesisToken = SetToken(rightParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.RightParenthesis));
		}
		public override void Accept(SharpRecognize.ICodeModelVisitor v) {
			VisitSelf(v, this);
		}
		/// <summary>
		/// For catch (IOException e) { } the visitor sees the catch token, the left parenthesis,
		/// the IOException type node, the e token, the right parenthesis and the block, with null
		/// slots skipped.
		/// </summary>
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor v) {
			if (catchToken != null)
				AcceptToken(catchToken, v);
			if (leftParenthesisToken != null)
				AcceptToken(leftParenthesisToken, v);
			if (type != null)
				AcceptNode(type, v);
			if (identifierToken != null)
				AcceptToken(identifierToken, v);
			if (rightParenthesisToken != null)
				AcceptToken(rightParenthesisToken, v);
			if (block != null)
				AcceptNode(block, v);
		}
		/// <summary>
		/// Reads a token's raw value; Identifier relies on this to get the name before calling
		/// ToString.
		/// </summary>
		static internal object GetTokenValue(object token) {
			return ((SharpRecognize.IToken)token).GetValue();
		}
		static internal void VisitSelf(object visitor, object node) {
			((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.ISpecificCatchClause)node);
		}
		static internal void AcceptToken(object token, object visitor) {
			((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
		static internal void AcceptNode(object node, object visitor) {
			((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
		}
	}
}
