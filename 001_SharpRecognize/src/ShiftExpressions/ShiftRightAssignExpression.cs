/*
 * Syntax-tree node for a shift-right-and-assign expression, made of a unary target, the operator
 * token and a right-hand expression. Both operand setters pass through the base SetNode, but the
 * token setter assigns its field as is. Children are visited target first, then the operator, then
 * the right side, and empty slots are skipped.
 */
namespace ShiftExpressions
{
	using SharpRecognize;

	internal class ShiftRightAssignExpression : CodeModel.Nodes.CodeModelNodeBase, IShiftRightAssign
	{
		private object _leftExpression;
		private object _shiftRightAssignToken;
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

		public IToken ShiftRightAssignToken
		{
			get
			{
				return (IToken)_shiftRightAssignToken;
			}
			internal set
			{
				_shiftRightAssignToken = value;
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
			// Casting to IShiftRightAssign routes the call to the visitor overload for this node
			// kind.
			visitor.Visit((IShiftRightAssign)this);
		}

		internal override void ResetState()
		{
			// A new ShiftRightAssign token replaces the current one, and the operands are not
			// changed.
			_shiftRightAssignToken = SetToken(_shiftRightAssignToken, new App.Tokens.TypedToken(TokenType.ShiftRightAssign));
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (_leftExpression != null)
			{
				((ICodeModelNode)_leftExpression).Accept(visitor);
			}
			if (_shiftRightAssignToken != null)
			{
				((IToken)_shiftRightAssignToken).Accept(visitor);
			}
			if (_rightExpression != null)
			{
				((ICodeModelNode)_rightExpression).Accept(visitor);
			}
		}
	}
}
