/*
 * Models the declarator of an implicit conversion operator, written as 'implicit operator
 * Type(OperandType operand)'. The four fixed tokens are rebuilt by ResetState: implicit, operator
 * and both parentheses. The two types are node children stored through SetNode, and the parameter
 * name lives in an identifier token exposed as the Operand string. VisitChildNodes walks all seven
 * parts in source order, skipping any that are null.
 */
using System;
using SharpRecognize;
using CodeModel.Nodes;

namespace App.Syntax.Operators
{
	internal class ImplicitConversionOperator : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IConversionOperatorDeclarator, IImplicitConversionOperatorDeclarator, IOperatorDeclarator, ITokenOwner
	{
		private IToken implicitToken;

		public IToken ImplicitToken {
			get {
				return this.implicitToken;
			}
			internal set {
				this.implicitToken = value;
			}
		}

		private IToken operatorToken;

		public IToken OperatorToken {
			get {
				return this.operatorToken;
			}
			internal set {
				this.operatorToken = value;
			}
		}

		/// <summary>
		/// The type the conversion produces, written between 'operator' and '('.
		/// </summary>
		private IType type;

		public IType Type {
			get {
				return this.type;
			}
			set {
				this.type = this.SetNode(this.type, value);
			}
		}

		private IToken leftParenthesisToken;

		public IToken LeftParenthesisToken {
			get {
				return this.leftParenthesisToken;
			}
			internal set {
				this.leftParenthesisToken = value;
			}
		}

		/// <summary>
		/// The parameter's type, written inside the parentheses before the parameter name.
		/// </summary>
		private IType operandType;

		public IType OperandType {
			get {
				return this.operandType;
			}
			set {
				this.operandType = this.SetNode(this.operandType, value);
			}
		}

		private IToken operandToken;

		public IToken OperandToken {
			get {
				return this.operandToken;
			}
			internal set {
				this.operandToken = value;
			}
		}

		/// <summary>
		/// Reading gives null when there is no operand token, and otherwise its value as text.
		/// Writing always builds a new Identifier token, even for null, so this setter never clears
		/// the operand token.
		/// </summary>
		public string Operand {
			get {
				if (this.OperandToken == null)
					return null;
				return this.OperandToken.GetValue().ToString();
			}
			set {
				this.operandToken = this.SetToken(this.operandToken, new App.Tokens.TypedToken(TokenType.Identifier, value));
			}
		}

		private IToken rightParenthesisToken;

		public IToken RightParenthesisToken {
			get {
				return this.rightParenthesisToken;
			}
			internal set {
				this.rightParenthesisToken = value;
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			visitor.Visit ((IImplicitConversionOperatorDeclarator) this);
		}

		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			if (this.ImplicitToken != null)
				this.ImplicitToken.Accept (visitor);
			if (this.OperatorToken != null)
				this.OperatorToken.Accept (visitor);
			if (this.Type != null)
				this.Type.Accept (visitor);
			if (this.LeftParenthesisToken != null)
				this.LeftParenthesisToken.Accept (visitor);
			if (this.OperandType != null)
				this.OperandType.Accept (visitor);
			if (this.OperandToken != null)
				this.OperandToken.Accept (visitor);
			if (this.RightParenthesisToken != null)
				this.RightParenthesisToken.Accept (visitor);
		}

		/// <summary>
		/// Only the four fixed tokens are replaced; the two types and the operand name are left
		/// unchanged.
		/// </summary>
		internal override void ResetState () {
			this.implicitToken = this.SetToken(this.implicitToken, new App.Tokens.TypedToken(TokenType.Implicit));
			this.operatorToken = this.SetToken(this.operatorToken, new App.Tokens.TypedToken(TokenType.Operator));
			this.leftParenthesisToken = this.SetToken(this.leftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
			this.rightParenthesisToken = this.SetToken(this.rightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
		}
	}
}
