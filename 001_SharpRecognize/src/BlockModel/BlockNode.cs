/*
 * Models a brace-delimited block of statements. The two brace tokens are set through internal
 * setters or filled by ResetState, while the statement list is assigned through SetNodes. Accept
 * passes the block to the visitor's Visit(IBlock) overload. VisitChildNodes then walks the left
 * brace, the statements and the right brace in source order, skipping null parts, so for `{ x++;
 * }` the visitor receives `{`, the statement list and then `}`.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace BlockModel
{
	class BlockNode : CodeModel.Nodes.CodeModelNodeBase, IAnonymousFunctionBody, IBlock, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, IStatementListBody, ITokenOwner
	{
		private object leftBraceToken;

		private object statementList;

		private object rightBraceToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BlockNode()
		{
		}

		public IToken LeftBraceToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)leftBraceToken;
			// The internal setter stores the token directly, without going through SetToken.
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => leftBraceToken = value;
		}

		public ICodeModelNodes<IStatement> StatementList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ICodeModelNodes<IStatement>)statementList;
			[MethodImpl(MethodImplOptions.NoInlining)] set => statementList = SetNodes(statementList, value);
		}

		public IToken RightBraceToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)rightBraceToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => rightBraceToken = value;
		}

		/// <summary>
		/// A block built in code gets its two braces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			leftBraceToken = SetToken(leftBraceToken, new TypedToken(TokenType.LeftBrace));
			rightBraceToken = SetToken(rightBraceToken, new TypedToken(TokenType.RightBrace));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			AcceptBlockVisitor(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The null checks let a partly built block, such as one with no statement list, be
			// visited without error.
			if (leftBraceToken != null)
				AcceptToken(leftBraceToken, visitor);

			if (statementList != null)
				AcceptStatementList(statementList, visitor);

			if (rightBraceToken != null)
				AcceptToken(rightBraceToken, visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptBlockVisitor(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IBlock)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}

		/// <summary>
		/// The stored list must be a CodeModelNodes&lt;IStatement&gt;, not just any
		/// ICodeModelNodes&lt;IStatement&gt;, or this cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptStatementList(object statements, object visitor)
		{
			((CodeModelNodes<IStatement>)statements).Accept((ICodeModelVisitor)visitor);
		}
	}
}
