/*
 * Represents a checked block statement as a node holding the checked keyword and a block.
 * ResetState supplies the keyword for a node built in code. VisitChildNodes visits the keyword and
 * then the block, skipping either one when it is null.
 */
namespace Statements
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for a checked block statement: "checked { ... }".
	/// </summary>
	internal class CheckedStatement : CodeModel.Nodes.CodeModelNodeBase, ICheckedStatement, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IStatement, ITokenOwner
	{
		private IToken checkedToken;
		private IBlock block;

		public IToken CheckedToken
		{
			get { return checkedToken; }
			// Unlike ResetState, this internal setter stores the token as given, without passing
			// it through SetToken.
			internal set { checkedToken = value; }
		}

		public IBlock Block
		{
			get { return block; }
			set { block = SetNode(block, value); }
		}

		/// <summary>
		/// A checked statement built in code gets its keyword.
		/// </summary>
		internal override void ResetState()
		{
			checkedToken = SetToken(checkedToken, new TypedToken(TokenType.Checked));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ICheckedStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (checkedToken != null)
			{
				checkedToken.Accept(visitor);
			}
			if (block != null)
			{
				block.Accept(visitor);
			}
		}
	}
}
