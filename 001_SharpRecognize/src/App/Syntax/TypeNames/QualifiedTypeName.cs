/*
 * Models a qualified unbound type name such as Outer.Inner or Outer.Inner<,>: a qualifier, a dot
 * token, an identifier and an optional generic dimension specifier. The qualifier is itself an
 * IUnboundTypeName, which this class implements, so names can nest; for example, A.B.C can be held
 * as (A.B).C. ResetState supplies the dot. VisitChildNodes walks the qualifier, the dot, the
 * identifier and the specifier in source order, skipping any that are null.
 */
using SharpRecognize;
using CodeModel.Nodes;

namespace App.Syntax.TypeNames
{
	internal class QualifiedTypeName : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IQualifiedUnboundTypeName0, ITokenOwner, IUnboundTypeName
	{
		private IUnboundTypeName qualifier;

		public IUnboundTypeName Qualifier {
			get {
				return this.qualifier;
			}
			set {
				this.qualifier = this.SetNode (this.qualifier, value);
			}
		}

		private IToken identifierToken;

		public IToken IdentifierToken {
			get {
				return this.identifierToken;
			}
			internal set {
				this.identifierToken = value;
			}
		}

		/// <summary>
		/// Null stands for no identifier in both directions: a missing token reads as null, and
		/// assigning null clears the token.
		/// </summary>
		public string Identifier {
			get {
				if (this.IdentifierToken == null)
					return null;
				return this.IdentifierToken.GetValue().ToString();
			}
			set {
				this.identifierToken = this.SetToken (this.identifierToken, value == null ? null : new global::App.Tokens.TypedToken (TokenType.Identifier, value));
			}
		}

		private IGenericDimensionSpecifier genericDimensionSpecifier;

		public IGenericDimensionSpecifier GenericDimensionSpecifier {
			get {
				return this.genericDimensionSpecifier;
			}
			set {
				this.genericDimensionSpecifier = this.SetNode (this.genericDimensionSpecifier, value);
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			visitor.Visit ((IQualifiedUnboundTypeName0) this);
		}

		/// <summary>
		/// A node made in code gets its dot as a constructed token.
		/// </summary>
		internal override void ResetState () {
			this.dotToken = this.SetToken (this.dotToken, new global::App.Tokens.TypedToken (TokenType.Dot));
		}

		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			if (this.Qualifier != null)
				this.Qualifier.Accept (visitor);
			if (this.DotToken != null)
				this.DotToken.Accept (visitor);
			if (this.IdentifierToken != null)
				this.IdentifierToken.Accept (visitor);
			if (this.GenericDimensionSpecifier != null)
				this.GenericDimensionSpecifier.Accept (visitor);
		}

		/// <summary>
		/// Declared after the other members, but visited between the qualifier and the identifier,
		/// which is where the dot appears in source.
		/// </summary>
		private IToken dotToken;

		public IToken DotToken {
			get {
				return this.dotToken;
			}
			internal set {
				this.dotToken = value;
			}
		}
	}
}
