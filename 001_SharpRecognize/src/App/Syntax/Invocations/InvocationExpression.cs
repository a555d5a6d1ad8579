/*
 * Models a method-call expression: the primary expression being called, a pair of parentheses and
 * a comma-separated argument list. It implements many expression interfaces, so one node can fill
 * any of those grammar positions. ResetState supplies fresh '(' and ')' tokens. VisitChildNodes
 * walks the callee, '(', the arguments and ')' in source order, skipping null parts.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;
using App.Tokens;

namespace App.Syntax.Invocations
{
	internal class InvocationExpression : CodeModelNodeBase, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, IInvocationExpression, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		private IPrimaryExpression expression;

		public IPrimaryExpression Expression {
			get {
				return this.expression;
			}
			set {
				this.expression = SetNode (this.expression, value);
			}
		}

		private ISeparatedCodeModelNodes<IArgument> argumentList;

		public ISeparatedCodeModelNodes<IArgument> ArgumentList {
			get {
				return this.argumentList;
			}
			set {
				// Comma is passed as the separator token type, which matches argument syntax such
				// as f(a, b).
				this.argumentList = SetSeparatedNodes (this.argumentList, value, TokenType.Comma);
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			visitor.Visit ((IInvocationExpression) this);
		}

		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			if (this.Expression != null)
				this.Expression.Accept (visitor);
			if (this.LeftParenthesisToken != null)
				this.LeftParenthesisToken.Accept (visitor);
			if (this.ArgumentList != null)
				( (SeparatedCodeModelNodes<IArgument>) this.ArgumentList).Accept (visitor);
			if (this.RightParenthesisToken != null)
				this.RightParenthesisToken.Accept (visitor);
		}

		/// <summary>
		/// Only the two parenthesis tokens are replaced with newly built ones; the callee and the
		/// argument list stay as they are.
		/// </summary>
		internal override void ResetState () {
			this.leftParenthesisToken = SetToken (this.leftParenthesisToken, new TypedToken (TokenType.LeftParenthesis));
			this.rightParenthesisToken = SetToken (this.rightParenthesisToken, new TypedToken (TokenType.RightParenthesis));
		}

		private IToken leftParenthesisToken;

		public IToken LeftParenthesisToken {
			get {
				return this.leftParenthesisToken;
			}
			// Assigns the field directly, bypassing the SetToken call that ResetState uses for the
			// same field.
			internal set {
				this.leftParenthesisToken = value;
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
	}
}
