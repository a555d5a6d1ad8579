using SharpRecognize;
using App.Tokens;
using CodeModel.Nodes;

namespace MemberNames
{
	/// <summary>
	/// Node for the name of a member, optionally qualified by the interface it implements
	/// explicitly, such as "IList.Count". The interface type and the dot stay null for a plain
	/// name.
	/// </summary>
	internal class ExplicitInterfaceSpecifier : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IMemberName, ITokenOwner
	{
		private INamespaceOrTypeName interfaceType;

		private IToken dotToken;

		private IToken identifierToken;

		public INamespaceOrTypeName InterfaceType {
			get {
				return this.interfaceType;
			}
			set {
				this.interfaceType = this.SetNode(this.interfaceType, value);
				// The dot goes with the interface type: it is made when a type is set and there is
				// no dot yet, and dropped when the type is removed.
				if (value == null)
					this.dotToken = this.SetToken(this.dotToken, (IToken) null);
				else if (this.dotToken == null)
					this.dotToken = this.SetToken(this.dotToken, new TypedToken(TokenType.Dot));
			}
		}

		public IToken DotToken {
			get {
				return this.dotToken;
			}
			internal set {
				this.dotToken = value;
			}
		}

		public IToken IdentifierToken {
			get {
				return this.identifierToken;
			}
			internal set {
				this.identifierToken = value;
			}
		}

		public string Identifier {
			get {
				if (this.identifierToken == null)
					return null;
				return this.identifierToken.GetValue().ToString();
			}
			set {
				this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value));
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			visitor.Visit ((IMemberName) this);
		}

		/// <summary>
		/// The interface type comes first, then the dot and the name. Null parts are skipped.
		/// </summary>
		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			if (this.interfaceType != null)
				this.interfaceType.Accept (visitor);
			if (this.dotToken != null)
				this.dotToken.Accept (visitor);
			if (this.identifierToken != null)
				this.identifierToken.Accept (visitor);
		}
	}
}
