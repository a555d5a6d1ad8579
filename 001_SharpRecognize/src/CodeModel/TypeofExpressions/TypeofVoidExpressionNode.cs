namespace CodeModel.TypeofExpressions
{
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using CodeModel.TypeofExpressions;

	/// <summary>
	/// TypeofExpression: 'typeof' '(' 'void' ')'
	/// </summary>
	class TypeofVoidExpressionNode : 
		CodeModelNodeBase, 
		IAdditiveExpression,
		IAndExpression,
		IAnonymousFunctionBody,
		IArgument,
		ICodeModelNode,
		ICodeModelNodeOwner,
		IConditionalAndExpression,
		IConditionalExpression,
		IConditionalOrExpression,
		IElementInitializer,
		IEqualityExpression,
		IExclusiveOrExpression,
		IExpression,
		IInclusiveOrExpression,
		IInitializerValue,
		ILocalVariableInitializer,
		IMultiplicativeExpression,
		INonAssignmentExpression,
		INullCoalescingExpression,
		IPrimaryExpression,
		IPrimaryNoArrayCreationExpression,
		IRelationalExpression,
		IResourceAcquisition,
		IShiftExpression,
		ITokenOwner,
		ITypeofExpression,
		ITypeofVoidExpression,
		IUnaryExpression,
		IVariableInitializer
	{
		#region Constructors

		public TypeofVoidExpressionNode()
		{
		}

		#endregion

		#region Associations

		object voidToken;

		public IToken VoidToken
		{
			get { return (IToken)voidToken; }
			internal set { voidToken = value; }
		}

		#endregion

		#region ICodeModelNode Members

		/// <summary>
		/// Dispatches through the ITypeofVoidExpression overload, so visitors see this node as the
		/// void typeof form, not as a general expression.
		/// </summary>
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ITypeofVoidExpression)this);
		}

		/// <summary>
		/// A node made in code gets 'typeof', the parentheses and 'void' as constructed tokens.
		/// </summary>
		internal override void ResetState()
		{
			base.ResetState();
			voidToken = SetToken(voidToken, new App.Tokens.TypedToken(TokenType.Void));
		}

		/// <summary>
		/// Children are visited in source order: 'typeof', '(', 'void', ')'. Any part left null is
		/// skipped, so a partial tree can still be walked.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (typeofToken != null)
			{
				typeofToken.Accept(visitor);
			}

			if (leftParenthesisToken != null)
			{
				leftParenthesisToken.Accept(visitor);
			}

			if (voidToken != null)
			{
				((IToken)voidToken).Accept(visitor);
			}

			if (rightParenthesisToken != null)
			{
				rightParenthesisToken.Accept(visitor);
			}
		}

		#endregion
	}
}
