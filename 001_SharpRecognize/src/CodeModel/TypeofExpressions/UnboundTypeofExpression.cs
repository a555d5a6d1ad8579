/*
 * Represents a typeof expression whose operand is an unbound type name. The class implements many
 * expression interfaces, so the node can stand wherever any of those expression kinds is accepted.
 * Only the type name is held here.
 */
namespace CodeModel.TypeofExpressions
{
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using CodeModel.TypeofExpressions;

	/// <summary>
	/// TypeofExpression: 'typeof' '(' unboundTypeName ')'
	/// </summary>
	class UnboundTypeofExpression : 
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
		ITypeofUnboundTypeNameExpression,
		IUnaryExpression,
		IVariableInitializer
	{
		#region Constructors

		/// <summary>
		/// Leaves unboundTypeName null; it must be set through UnboundTypeName.
		/// </summary>
		public UnboundTypeofExpression()
		{
		}

		#endregion

		#region Associations

		/// <summary>
		/// Stored as object and cast on read; it stays null until set.
		/// </summary>
		object unboundTypeName;

		public IUnboundTypeName UnboundTypeName
		{
			get { return (IUnboundTypeName)unboundTypeName; }
			// The old and new values both go to SetNode, and its result becomes the stored field.
			set { unboundTypeName = SetNode(unboundTypeName, value); }
		}

		#endregion

		#region ICodeModelNode Members

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The cast selects the visitor overload for ITypeofUnboundTypeNameExpression rather
			// than the more general ITypeofExpression.
			visitor.Visit((ITypeofUnboundTypeNameExpression)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// typeofToken, leftParenthesisToken and rightParenthesisToken are not declared in this
			// file; they come from the typeof base class CodeModel.TypeofExpressions.CodeModelNodeBase.
			if (typeofToken != null)
			{
				typeofToken.Accept(visitor);
			}

			if (leftParenthesisToken != null)
			{
				leftParenthesisToken.Accept(visitor);
			}

			// The type name is reached through ICodeModelNode, so its own Accept decides which
			// visitor overload runs.
			if (unboundTypeName != null)
			{
				((ICodeModelNode)unboundTypeName).Accept(visitor);
			}

			if (rightParenthesisToken != null)
			{
				rightParenthesisToken.Accept(visitor);
			}
		}

		#endregion
	}
}
