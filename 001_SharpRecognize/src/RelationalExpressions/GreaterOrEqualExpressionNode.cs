using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;
using CodeModel.Expressions;

namespace RelationalExpressions
{
	/// <summary>
	/// Node for "left &gt;= right". The left operand is itself relational, so "a &gt;= b &gt;= c"
	/// nests to the left; the right operand is a shift expression.
	/// </summary>
	internal class GreaterOrEqualExpressionNode : CodeModelNodeBase, ICodeElement, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.IGreaterOrEqualExpression, SharpRecognize.ILocalVariableInitializer, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer
	{
		/// <summary>
		/// Fields are typed as object and cast on read, so a wrongly typed value assigned here
		/// fails only when a getter or a visit casts it.
		/// </summary>
		private object leftExpression;

		private object greaterOrEqualToken;

		private object rightExpression;

		public IRelationalExpression LeftExpression
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IRelationalExpression)this.leftExpression;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.leftExpression = SetNode(this.leftExpression, value);
			}
		}

		public IToken GreaterOrEqualToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.greaterOrEqualToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.greaterOrEqualToken = value;
			}
		}

		public IShiftExpression RightExpression
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IShiftExpression)this.rightExpression;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.rightExpression = SetNode(this.rightExpression, value);
			}
		}

		/// <summary>
		/// Double dispatch: the visitor gets this node through its IGreaterOrEqualExpression overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			VisitGreaterOrEqual(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			this.greaterOrEqualToken = SetToken(this.greaterOrEqualToken, new App.Tokens.TypedToken(TokenType.GreaterOrEqual));
		}

		/// <summary>
		/// Walks children in source order: left operand, "&gt;=" token, right operand. Null parts
		/// are skipped, so a partial node visits only what it holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.leftExpression != null)
			{
				AcceptChildNode(this.leftExpression, visitor);
			}
			if (this.greaterOrEqualToken != null)
			{
				AcceptChildToken(this.greaterOrEqualToken, visitor);
			}
			if (this.rightExpression != null)
			{
				AcceptChildNode(this.rightExpression, visitor);
			}
		}

		/// <summary>
		/// Casts both arguments; passing anything but a visitor and an IGreaterOrEqualExpression
		/// throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitGreaterOrEqual(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IGreaterOrEqualExpression)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptChildNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptChildToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}
	}
}
