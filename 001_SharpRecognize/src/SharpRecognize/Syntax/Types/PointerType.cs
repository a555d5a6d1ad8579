using System;
using System.Xml.Serialization;

namespace SharpRecognize.Syntax.Types {
	/// <summary>
	/// Part of grammar rule type()
	/// </summary>
	internal class PointerType : global::CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IPointerType, IReturnType, ITokenOwner, IType, IUnmanagedPointerType {
		private IType type;
		private IToken asteriskToken;

		/// <summary>
		/// Type preceding the pointer token '*'.
		/// </summary>
		public IType Type {
			get { return this.type; }
			set { this.type = SetNode(this.type, value); }
		}

		/// <summary>
		/// The token that represents the pointer '*'.
		/// </summary>
		public IToken AsteriskToken {
			get { return this.asteriskToken; }
			internal set { this.asteriskToken = value; }
		}

		#region ICodeModelNode
		/// <summary>
		/// Implements Visitor pattern.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IUnmanagedPointerType)this);
		}

		/// <summary>
		/// Visits child tokens and nodes.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// The element type comes before '*', so it is visited first to keep source order. For
			// example, int* visits int and then the asterisk.
			if (type != null) {
				this.type.Accept(visitor);
			}

			if (asteriskToken != null) {
				this.asteriskToken.Accept(visitor);
			}
		}

		internal override void ResetState() {
			this.asteriskToken = SetToken(this.asteriskToken, new global::App.Tokens.TypedToken(TokenType.Asterisk));
		}
		#endregion
	}
}
