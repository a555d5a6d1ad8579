/*
 * Syntax-tree node for a subtract-and-assign expression, holding a left unary operand, the
 * operator token and a right expression. Operand setters go through the base class's SetNode,
 * while the token's internal setter stores its value directly. VisitChildNodes walks the three
 * slots left to right and skips any that are null.
 */
namespace AssignmentExpressions
{
	using SharpRecognize;

	internal class MinusAssignExpression : CodeModel.Nodes.CodeModelNodeBase, IMinusAssign
	{
		private object _leftExpression;
		private object _minusAssignToken;
		private object _rightExpression;

		public IUnaryExpression LeftExpression
		{
			get
			{
				return (IUnaryExpression)_leftExpression;
			}
			set
			{
				_leftExpression = SetNode(_leftExpression, value);
			}
		}

		public IToken MinusAssignToken
		{
			get
			{
				return (IToken)_minusAssignToken;
			}
			internal set
			{
				_minusAssignToken = value;
			}
		}

		public IExpression RightExpression
		{
			get
			{
				return (IExpression)_rightExpression;
			}
			set
			{
				_rightExpression = SetNode(_rightExpression, value);
			}
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The cast picks the visitor's IMinusAssign overload instead of a more general one.
			visitor.Visit((IMinusAssign)this);
		}

		internal override void ResetState()
		{
			// Resetting installs a fresh MinusAssign operator token and leaves both operands
			// untouched.
			_minusAssignToken = SetToken(_minusAssignToken, new App.Tokens.TypedToken(TokenType.MinusAssign));
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (_leftExpression != null)
			{
				((ICodeModelNode)_leftExpression).Accept(visitor);
			}
			if (_minusAssignToken != null)
			{
				((IToken)_minusAssignToken).Accept(visitor);
			}
			if (_rightExpression != null)
			{
				((ICodeModelNode)_rightExpression).Accept(visitor);
			}
		}
	}
}
