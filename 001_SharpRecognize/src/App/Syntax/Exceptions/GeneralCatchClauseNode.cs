/*
 * Represents a catch clause made of just the catch keyword and a block, with no field for an
 * exception type or variable. The block is stored through the base SetNode while the keyword token
 * is assigned directly, and a visitor walks the keyword and then the block, skipping either when
 * null.
 */
namespace App.Syntax.Exceptions
{
	using System.CodeDom;
	using App.Tokens;
	using SharpRecognize;

	internal class GeneralCatchClauseNode : global::CodeModel.Nodes.CodeModelNodeBase, global::Statements.Catching.ICatchClause, ICodeModelNode, ICodeModelNodeOwner, IGeneralCatchClause, ITokenOwner
	{
		private IToken catchToken;
		private IBlock block;

		public IToken CatchToken
		{
			get { return catchToken; }
			internal set { catchToken = value; }
		}

		public IBlock Block
		{
			get { return block; }
			set { block = SetNode(block, value); }
		}

		/// <summary>
		/// A catch clause built in code gets its keyword.
		/// </summary>
		internal override void ResetState()
		{
			catchToken = SetToken(catchToken, new TypedToken(TokenType.Catch));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The cast picks the Visit overload for IGeneralCatchClause rather than one for
			// another interface this node implements.
			visitor.Visit((IGeneralCatchClause)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (catchToken != null)
			{
				catchToken.Accept(visitor);
			}
			if (block != null)
			{
				block.Accept(visitor);
			}
		}
	}
}
