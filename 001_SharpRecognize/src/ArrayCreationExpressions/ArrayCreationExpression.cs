/*
 * Holds the parts of an array creation expression in a code model tree and lets a visitor walk
 * them: the new token, element type, bracketed size expressions, rank specifiers and an
 * initializer. Each part sits in an object field and is cast to its interface on read. Child nodes
 * and lists are stored through the base class's SetNode, SetNodes and SetSeparatedNodes, while
 * tokens are assigned as given by internal setters. Accept reports the node itself,
 * VisitChildNodes then walks the parts that are present in source order, and ResetState rebuilds
 * the three tokens.
 */
using System;
using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;

namespace ArrayCreationExpressions
{
	internal class ArrayCreationExpression : CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.IArrayCreationExpression, SharpRecognize.IArrayCreationExpression0, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IPrimaryExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IVariableInitializer
	{
		private object newToken;

		private object type;

		private object leftBracketToken;

		/// <summary>
		/// AcceptExpressionNodes casts this to the concrete
		/// SeparatedCodeModelNodes&lt;IExpression&gt;, so another ISeparatedCodeModelNodes
		/// implementation stored here would throw InvalidCastException during a walk.
		/// </summary>
		private object expressionList;

		private object rightBracketToken;

		/// <summary>
		/// Likewise cast to the concrete CodeModelNodes&lt;IRankSpecifier&gt; when visited.
		/// </summary>
		private object rankSpecifiers;

		private object initializer;

		public IToken NewToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.newToken;
			}
			// Tokens bypass SetToken here and are stored exactly as passed; only code in this
			// assembly can set them.
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.newToken = value;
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
				// The field takes whatever SetNode returns for the old and new node, so assigning
				// the field directly would skip the base class's step.
				this.type = this.SetNode(this.type, value);
			}
		}

		public IToken LeftBracketToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.leftBracketToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.leftBracketToken = value;
			}
		}

		public ISeparatedCodeModelNodes<IExpression> ExpressionList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (ISeparatedCodeModelNodes<IExpression>)this.expressionList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// SetSeparatedNodes is told that Comma separates the items, as in the two sizes of
				// new int[2, 3].
				this.expressionList = this.SetSeparatedNodes(this.expressionList, value, SharpRecognize.TokenType.Comma);
			}
		}

		public IToken RightBracketToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.rightBracketToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.rightBracketToken = value;
			}
		}

		public ICodeModelNodes<IRankSpecifier> RankSpecifiers
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (ICodeModelNodes<IRankSpecifier>)this.rankSpecifiers;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.rankSpecifiers = this.SetNodes(this.rankSpecifiers, value);
			}
		}

		public IArrayInitializer Initializer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IArrayInitializer)this.initializer;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.initializer = this.SetNode(this.initializer, value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// VisitArrayCreation casts to IArrayCreationExpression0, which decides at compile time
			// which Visit overload runs; changing that cast changes the visitor callback.
			VisitArrayCreation(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Parts are visited in source order and null ones are skipped, so a partly built node
			// can still be walked; for new int[2] the calls go new, int, [, the size list, ], then
			// rank specifiers and initializer if set.
			if (this.newToken != null)
			{
				// The new token uses AcceptBracketToken too; that helper only casts to IToken, so
				// it serves any token.
				AcceptBracketToken(this.newToken, visitor);
			}
			if (this.type != null)
			{
				AcceptChildNode(this.type, visitor);
			}
			if (this.leftBracketToken != null)
			{
				AcceptBracketToken(this.leftBracketToken, visitor);
			}
			if (this.expressionList != null)
			{
				AcceptExpressionNodes(this.expressionList, visitor);
			}
			if (this.rightBracketToken != null)
			{
				AcceptBracketToken(this.rightBracketToken, visitor);
			}
			if (this.rankSpecifiers != null)
			{
				AcceptRankSpecifierNodes(this.rankSpecifiers, visitor);
			}
			if (this.initializer != null)
			{
				AcceptChildNode(this.initializer, visitor);
			}
		}

		/// <summary>
		/// A node made in code gets "new" and the brackets as constructed tokens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Each token field becomes SetToken's result for the old token and a fresh TypedToken
			// of the matching kind; type, sizes, rank specifiers and initializer are left
			// untouched.
			this.newToken = this.SetToken(this.newToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.New));
			this.leftBracketToken = this.SetToken(this.leftBracketToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.LeftBracket));
			this.rightBracketToken = this.SetToken(this.rightBracketToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.RightBracket));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitArrayCreation(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IArrayCreationExpression0)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptBracketToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptChildNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptExpressionNodes(object nodes, object visitor)
		{
			((SeparatedCodeModelNodes<IExpression>)nodes).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptRankSpecifierNodes(object nodes, object visitor)
		{
			((CodeModelNodes<IRankSpecifier>)nodes).Accept((ICodeModelVisitor)visitor);
		}
	}
}
