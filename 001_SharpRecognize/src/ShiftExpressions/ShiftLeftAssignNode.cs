/*
 * Holds a compound shift-left assignment as a code-model node made of three parts: the left
 * operand, the operator token and the right operand. The parts are stored in object fields and
 * cast to their interface when read. ResetState supplies the operator token, and Accept and
 * VisitChildNodes pass the node and its parts to a visitor.
 */
namespace ShiftExpressions
{
	using SharpRecognize;

	internal class ShiftLeftAssignNode : CodeModel.Nodes.CodeModelNodeBase, IShiftLeftAssign
	{
		private object _leftExpression;
		private object _shiftLeftAssignToken;
		private object _rightExpression;

		public IUnaryExpression LeftExpression
		{
			get
			{
				return (IUnaryExpression)_leftExpression;
			}
			set
			{
				// The setter passes the value through SetNode and stores whatever SetNode returns.
				_leftExpression = SetNode(_leftExpression, value);
			}
		}

		public IToken ShiftLeftAssignToken
		{
			get
			{
				return (IToken)_shiftLeftAssignToken;
			}
			internal set
			{
				_shiftLeftAssignToken = value;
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
			// The cast makes the call resolve to the Visit overload that takes IShiftLeftAssign.
			visitor.Visit((IShiftLeftAssign)this);
		}

		internal override void ResetState()
		{
			_shiftLeftAssignToken = SetToken(_shiftLeftAssignToken, new App.Tokens.TypedToken(TokenType.ShiftLeftAssign));
		}

		/// <summary>
		/// Visits the parts in source order: left operand, then the operator token, then the right
		/// operand. Any part that is null is skipped.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (_leftExpression != null)
			{
				((ICodeModelNode)_leftExpression).Accept(visitor);
			}
			if (_shiftLeftAssignToken != null)
			{
				((IToken)_shiftLeftAssignToken).Accept(visitor);
			}
			if (_rightExpression != null)
			{
				((ICodeModelNode)_rightExpression).Accept(visitor);
			}
		}
	}
}
