namespace ShiftExpressions
{
	using SharpRecognize;

	internal class ShiftRightAssignExpression : s.CodeModelNodeBase, IShiftRightAssign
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
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			((ICodeModelVisitor)visitor).Visit((IShiftRightAssign)this);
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
