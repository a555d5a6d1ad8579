/*
 * Holds a default(Type) expression node: the default keyword, two parentheses and the type between
 * them. The type is a child node stored through the base class's SetNode, whereas the three tokens
 * are assigned as given by internal setters and rebuilt as fresh typed tokens by ResetState.
 * Accept sends the node to the visitor's IDefaultValueExpression overload, and VisitChildNodes
 * then walks the parts in source order through static helpers that cast from object.
 */
using System;
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;

namespace DefaultValueExpressions
{
	internal class DefaultValueExpression : CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IDefaultValueExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IPrimaryExpression, SharpRecognize.IPrimaryNoArrayCreationExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IVariableInitializer
	{
		private object defaultToken;

		private object leftParenthesisToken;

		private object type;

		private object rightParenthesisToken;

		public IToken DefaultToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.defaultToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				// Stored exactly as passed; unlike Type, no SetToken or SetNode call is involved.
				this.defaultToken = value;
			}
		}

		public IToken LeftParenthesisToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.leftParenthesisToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.leftParenthesisToken = value;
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
				// The field takes SetNode's result for the old and new type node.
				this.type = this.SetNode(this.type, value);
			}
		}

		public IToken RightParenthesisToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.rightParenthesisToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.rightParenthesisToken = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			VisitDefaultValue(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// For default(int) the visitor sees default, (, the int type node, ) in that order; a
			// null part is skipped, not reported.
			if (this.defaultToken != null)
			{
				// The default keyword goes through AcceptParenthesisToken, which only casts to
				// IToken and so fits any token.
				AcceptParenthesisToken(this.defaultToken, visitor);
			}
			if (this.leftParenthesisToken != null)
			{
				AcceptParenthesisToken(this.leftParenthesisToken, visitor);
			}
			if (this.type != null)
			{
				AcceptTypeNode(this.type, visitor);
			}
			if (this.rightParenthesisToken != null)
			{
				AcceptParenthesisToken(this.rightParenthesisToken, visitor);
			}
		}

		/// <summary>
		/// A node made in code gets "default" and the parentheses as constructed tokens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Each token becomes SetToken's result for the old token and a new TypedToken of the
			// matching kind; the type is left as is, so a reset node with no type walks only its
			// three tokens.
			this.defaultToken = this.SetToken(this.defaultToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Default));
			this.leftParenthesisToken = this.SetToken(this.leftParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.LeftParenthesis));
			this.rightParenthesisToken = this.SetToken(this.rightParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.RightParenthesis));
		}

		/// <summary>
		/// Casting to IDefaultValueExpression picks that Visit overload at compile time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitDefaultValue(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IDefaultValueExpression)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptParenthesisToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}

		/// <summary>
		/// Casts to ICodeModelNode, so a stored type that isn't one throws InvalidCastException
		/// during the walk.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptTypeNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}
	}
}
