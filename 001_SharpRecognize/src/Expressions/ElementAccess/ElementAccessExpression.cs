/*
 * Holds the parts of an indexing expression as a code model node: the target, a comma-separated
 * list of index expressions and the two bracket tokens. Node-valued parts go through the base
 * class's SetNode or SetSeparatedNodes when assigned, while the bracket tokens are stored directly
 * by internal setters. A visitor reaches the node through Accept and walks its parts through
 * VisitChildNodes. ResetState fills in both brackets with newly built typed tokens.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using App.Tokens;
using CodeModel.Nodes;

namespace Expressions.ElementAccess
{
	/// <summary>
	/// Node for an element access "expression[indexes]"; the brackets are separate tokens so
	/// source layout can be rebuilt exactly.
	/// </summary>
	internal class ElementAccessExpression : CodeModelNodeBase, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementAccess, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		private IPrimaryNoArrayCreationExpression expression;

		public IPrimaryNoArrayCreationExpression Expression {
			get {
				return this.expression;
			}
			set {
				// The field keeps whatever SetNode returns for the old and new values, not the
				// assigned value itself.
				this.expression = SetNode (this.expression, value);
			}
		}

		private IToken leftBracketToken;

		public IToken LeftBracketToken {
			get {
				return this.leftBracketToken;
			}
			internal set {
				this.leftBracketToken = value;
			}
		}

		private ISeparatedCodeModelNodes<IExpression> expressionList;

		public ISeparatedCodeModelNodes<IExpression> ExpressionList {
			get {
				return this.expressionList;
			}
			set {
				// Comma is passed as the separator type, which matches indexes written as a[i, j].
				this.expressionList = SetSeparatedNodes (this.expressionList, value, TokenType.Comma);
			}
		}

		private IToken rightBracketToken;

		public IToken RightBracketToken {
			get {
				return this.rightBracketToken;
			}
			internal set {
				this.rightBracketToken = value;
			}
		}

		public override void Accept (ICodeModelVisitor visitor) {
			// The cast selects the IElementAccess overload of Visit among the many interfaces
			// this class implements.
			visitor.Visit ((IElementAccess) this);
		}

		/// <summary>
		/// Order here must match source order: target, "[", index expressions, "]".
		/// </summary>
		public override void VisitChildNodes (ICodeModelVisitor visitor) {
			if (this.Expression != null)
				this.Expression.Accept (visitor);
			if (this.LeftBracketToken != null)
				this.LeftBracketToken.Accept (visitor);
			if (this.ExpressionList != null)
				( (SeparatedCodeModelNodes<IExpression>) this.ExpressionList).Accept (visitor);
			if (this.RightBracketToken != null)
				this.RightBracketToken.Accept (visitor);
		}

		internal override void ResetState () {
			this.leftBracketToken = SetToken (this.leftBracketToken, new TypedToken (TokenType.LeftBracket));
			this.rightBracketToken = SetToken (this.rightBracketToken, new TypedToken (TokenType.RightBracket));
		}
	}
}
