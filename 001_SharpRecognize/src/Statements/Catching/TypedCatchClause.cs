using System;

namespace Statements.Catching {
	class TypedCatchClause : s.CodeModelNodeBase, fc.ICatchClause, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.ISpecificCatchClause, SharpRecognize.ITokenOwner {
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
		}
		public string Identifier {
			get {
				if (identifierToken == null)
					return null;
				return GetTokenValue(identifierToken).ToString();
			}
		}
		public override void Accept(SharpRecognize.ICodeModelVisitor v) {
			VisitSelf(v, this);
		}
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
