/*
 * Holds a target += value assignment node: a unary expression on the left, the += token, and any
 * expression on the right. Operands go through the base class's SetNode, the token is set as given
 * internally or rebuilt by ResetState, and Accept passes the node to the visitor's IPlusAssign
 * overload while VisitChildNodes walks left, token and right in source order, skipping nulls.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;

namespace PlusAssignments
{
	internal class PlusAssignment : CodeModelNodeBase, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.IAssignment, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IPlusAssign, SharpRecognize.IResourceAcquisition, SharpRecognize.IStatementExpression, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer
	{
		private object leftExpression;

		private object plusAssignToken;

		private object rightExpression;

		/// <summary>
		/// The left is typed IUnaryExpression and the right IExpression; since this class is not an
		/// IUnaryExpression, in a += b += c the inner b += c can only be the RightExpression.
		/// </summary>
		public IUnaryExpression LeftExpression
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IUnaryExpression)this.leftExpression;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.leftExpression = SetNode(this.leftExpression, value);
			}
		}

		public IToken PlusAssignToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.plusAssignToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				// Stored as passed, bypassing SetToken.
				this.plusAssignToken = value;
			}
		}

		public IExpression RightExpression
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IExpression)this.rightExpression;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The field takes SetNode's result for the old and new operand.
				this.rightExpression = SetNode(this.rightExpression, value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			VisitPlusAssign(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Only the += token is rebuilt; both operands keep their values.
			this.plusAssignToken = SetToken(this.plusAssignToken, new App.Tokens.TypedToken(TokenType.PlusAssign));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.leftExpression != null)
			{
				AcceptChildNode(this.leftExpression, visitor);
			}
			if (this.plusAssignToken != null)
			{
				AcceptPlusAssignToken(this.plusAssignToken, visitor);
			}
			if (this.rightExpression != null)
			{
				AcceptChildNode(this.rightExpression, visitor);
			}
		}

		/// <summary>
		/// The cast to IPlusAssign selects that Visit overload at compile time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitPlusAssign(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IPlusAssign)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptChildNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptPlusAssignToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}
	}
}
