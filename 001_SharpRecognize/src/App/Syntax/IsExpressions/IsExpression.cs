/*
 * Models a type test of the form 'expression is Type': a relational expression on the left, the
 * 'is' keyword token and a type node. ResetState builds a new 'is' token, while Expression and
 * Type are stored through SetNode. VisitChildNodes visits the left operand, then the keyword, then
 * the type, which is their source order, skipping any that are null.
 */
using System;
using SharpRecognize;
using CodeModel.Nodes;

namespace App.Syntax.IsExpressions
{
	internal class IsExpression : CodeModelNodeBase, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, IIsExpression, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		private IRelationalExpression expression;

		public IRelationalExpression Expression {
			get {
				return this.expression;
			}
			set {
				this.expression = SetNode(this.expression, value);
			}
		}

		private IToken isToken;

		public IToken IsToken {
			get {
				return this.isToken;
			}
			// Assigns the field directly, without SetToken.
			internal set {
				this.isToken = value;
			}
		}

		private IType type;

		public IType Type {
			get {
				return this.type;
			}
			set {
				this.type = SetNode(this.type, value);
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			visitor.Visit ((IIsExpression) this);
		}

		/// <summary>
		/// Only the keyword token is rebuilt; the operand and the type node are kept.
		/// </summary>
		internal override void ResetState () {
			this.isToken = SetToken (this.isToken, new App.Tokens.TypedToken (TokenType.Is));
		}

		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			if (this.Expression != null)
				this.Expression.Accept (visitor);
			if (this.IsToken != null)
				this.IsToken.Accept (visitor);
			if (this.Type != null)
				this.Type.Accept (visitor);
		}
	}
}
