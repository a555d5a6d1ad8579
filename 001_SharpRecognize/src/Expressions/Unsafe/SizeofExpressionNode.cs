/*
 * Represents a sizeof expression in the code model as four parts: the keyword, the two parentheses
 * and the type between them. Each part is held in an object field and cast on read. The type is
 * assigned through SetNode and the three tokens through internal setters. Accept routes visitors
 * to the ISizeofExpression overload, and VisitChildNodes walks the parts. ResetState rebuilds all
 * three tokens, so the type is the one part it leaves as it is.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using App.Tokens;
using CodeModel.Nodes;

namespace Expressions.Unsafe
{
	/// <summary>
	/// Node for "sizeof(T)": the keyword, the parentheses and the type between them.
	/// </summary>
	internal class SizeofExpressionNode : CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IPrimaryExpression, SharpRecognize.IPrimaryNoArrayCreationExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ISizeofExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IVariableInitializer
	{
		private object sizeofToken;

		private object leftParenthesisToken;

		/// <summary>
		/// Held as object; the Type getter casts it to IType, and VisitChildNodes casts it to
		/// ICodeModelNode.
		/// </summary>
		private object type;

		private object rightParenthesisToken;

		public IToken SizeofToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.sizeofToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.sizeofToken = value;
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

		/// <summary>
		/// For sizeof(int) this holds the node for int, the one part here that is not a token.
		/// </summary>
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
				// The field keeps whatever SetNode returns for the old and new type.
				this.type = SetNode(this.type, value);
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
			visitor.Visit((ISizeofExpression)this);
		}

		/// <summary>
		/// Visits in source order: sizeof, "(", the type, ")". Null parts are skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.sizeofToken != null)
			{
				((IToken)this.sizeofToken).Accept(visitor);
			}
			if (this.leftParenthesisToken != null)
			{
				((IToken)this.leftParenthesisToken).Accept(visitor);
			}
			// A missing type is skipped, so a visitor can see '(' followed directly by ')'.
			if (this.type != null)
			{
				((ICodeModelNode)this.type).Accept(visitor);
			}
			if (this.rightParenthesisToken != null)
			{
				((IToken)this.rightParenthesisToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Each call passes the old token and a new one of the matching type to SetToken and
			// keeps the result.
			this.sizeofToken = SetToken(this.sizeofToken, new TypedToken(TokenType.Sizeof));
			this.leftParenthesisToken = SetToken(this.leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
			this.rightParenthesisToken = SetToken(this.rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
		}
	}
}
