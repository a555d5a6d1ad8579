/*
 * Represents an unchecked block as the unchecked keyword followed by a block node. ResetState
 * supplies the keyword for a node built in code, Accept dispatches to the visitor as an
 * IUncheckedStatement, and VisitChildNodes visits the keyword before the block, skipping either
 * part when it is null.
 */
namespace Statements
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for an unchecked block statement: "unchecked { ... }".
	/// </summary>
	internal class UncheckedStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner, IUncheckedStatement
	{
		private IToken uncheckedToken;
		private IBlock block;

		public IToken UncheckedToken
		{
			get { return uncheckedToken; }
			internal set { uncheckedToken = value; }
		}

		public IBlock Block
		{
			get { return block; }
			set { block = SetNode(block, value); }
		}

		/// <summary>
		/// An unchecked statement built in code gets its keyword.
		/// </summary>
		internal override void ResetState()
		{
			uncheckedToken = SetToken(uncheckedToken, new TypedToken(TokenType.Unchecked));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IUncheckedStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Keyword first, then block, matching source order.
			if (uncheckedToken != null)
			{
				uncheckedToken.Accept(visitor);
			}
			if (block != null)
			{
				block.Accept(visitor);
			}
		}
	}
}
