/*
 * Holds an expression as Type node in a code model tree: a relational expression on the left, the
 * as token, and a type on the right. Operands are stored through the base class's SetNode and cast
 * back from object fields on read, while the token is set as given by an internal setter or
 * rebuilt by ResetState. Accept hands the node to the visitor's IAsExpression overload, and
 * VisitChildNodes then walks operand, token and type in that order, skipping nulls.
 */
using System;
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;

namespace AsExpressions
{
	internal class AsExpression : CodeModelNodeBase, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.IAsExpression, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer
	{
		private object expression;

		private object asToken;

		private object type;

		public IRelationalExpression Expression
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IRelationalExpression)this.expression;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Only an IRelationalExpression is accepted on the left, narrower than
				// IExpression; an expression of a broader kind will not compile here.
				this.expression = SetNode(this.expression, value);
			}
		}

		public IToken AsToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.asToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				// Stored as passed, without SetToken.
				this.asToken = value;
			}
		}

		public IType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IType)this.type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.type = SetNode(this.type, value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			VisitAsExpression(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Only the as token is rebuilt through SetToken; the operand and type keep their
			// values.
			this.asToken = SetToken(this.asToken, new App.Tokens.TypedToken(TokenType.As));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.expression != null)
			{
				AcceptChildNode(this.expression, visitor);
			}
			if (this.asToken != null)
			{
				AcceptAsToken(this.asToken, visitor);
			}
			if (this.type != null)
			{
				AcceptChildNode(this.type, visitor);
			}
		}

		/// <summary>
		/// The cast to IAsExpression selects the matching Visit overload at compile time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitAsExpression(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IAsExpression)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptChildNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptAsToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}
	}
}
