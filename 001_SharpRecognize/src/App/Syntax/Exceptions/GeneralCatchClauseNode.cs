namespace App.Syntax.Exceptions
{
	using System.CodeDom;
	using SharpRecognize;

	/// <summary>
	/// Node for a catch clause with no exception type: the catch keyword followed by a block.
	/// </summary>
	internal class GeneralCatchClauseNode : s.CodeModelNodeBase, fc.ICatchClause, ICodeModelNode, ICodeModelNodeOwner, IGeneralCatchClause, ITokenOwner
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
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The cast selects the IGeneralCatchClause overload of Visit, not a general
			// catch-clause overload.
			visitor.Visit((IGeneralCatchClause)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The keyword is visited before the block. A null in either is skipped.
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
