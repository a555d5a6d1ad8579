namespace AssignmentExpressions
{
	using SharpRecognize;

	internal class MinusAssignExpression : s.CodeModelNodeBase, IMinusAssign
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
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			((ICodeModelVisitor)visitor).Visit((IMinusAssign)this);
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
