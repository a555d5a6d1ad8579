/*
 * Represents a binary or-expression as a left operand, an Or token and a right operand, visited
 * left to right with null slots skipped; ResetState gives the node a fresh Or token.
 */
namespace App.Syntax.Operators
{
	using System.CodeDom;
	using SharpRecognize;

	internal class OrExpressionNode : global::CodeModel.Nodes.CodeModelNodeBase, global::CodeModel.Expressions.ICodeElement,
		IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression,
		IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExpression, IInclusiveOrExpression,
		IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IOrExpression,
		IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		/// <summary>
		/// The node implements IInclusiveOrExpression but not IExclusiveOrExpression, so it can sit
		/// as the left operand of another or-node but not as the right one: in a chain of three
		/// operands, the first two form the inner node, which becomes the outer node's left side.
		/// </summary>
		private IInclusiveOrExpression leftExpression;
		private IToken orToken;
		private IExclusiveOrExpression rightExpression;

		public IInclusiveOrExpression LeftExpression
		{
			get { return leftExpression; }
			set { leftExpression = SetNode(leftExpression, value); }
		}

		public IToken OrToken
		{
			get { return orToken; }
			internal set { orToken = value; }
		}

		public IExclusiveOrExpression RightExpression
		{
			get { return rightExpression; }
			set { rightExpression = SetNode(rightExpression, value); }
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IOrExpression)this);
		}

		internal override void ResetState()
		{
			orToken = SetToken(orToken, new App.Tokens.TypedToken(TokenType.Or));
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (leftExpression != null)
			{
				leftExpression.Accept(visitor);
			}
			if (orToken != null)
			{
				orToken.Accept(visitor);
			}
			if (rightExpression != null)
			{
				rightExpression.Accept(visitor);
			}
		}
	}
}
