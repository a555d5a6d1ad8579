namespace App.CatchClauses
{
	using SharpRecognize;
	using SharpRecognize.Implementation;

	/// <summary>
	/// The catch clauses of a try statement: the specific (typed) clauses, then at most one
	/// general clause.
	/// </summary>
	internal class CatchClauseList : global::CodeModel.Nodes.CodeModelNodeBase, ICatchClauses, ICodeModelNode
	{
		private CodeModelNodes<ISpecificCatchClause> specificCatchClauses;
		private IGeneralCatchClause generalCatchClause;

		public ICodeModelNodes<ISpecificCatchClause> SpecificCatchClauses
		{
			get { return specificCatchClauses; }
			set { specificCatchClauses = SetNodes(specificCatchClauses, value); }
		}

		public IGeneralCatchClause GeneralCatchClause
		{
			get { return generalCatchClause; }
			set { generalCatchClause = SetNode(generalCatchClause, value); }
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ICatchClauses)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The specific clauses come before the general one, as C# requires. A null part is
			// skipped.
			if (specificCatchClauses != null)
			{
				specificCatchClauses.Accept(visitor);
			}
			if (generalCatchClause != null)
			{
				generalCatchClause.Accept(visitor);
			}
		}
	}
}
