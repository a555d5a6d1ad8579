namespace Statements.Switch
{
	using SharpRecognize;
	using SharpRecognize.Implementation;

	/// <summary>
	/// Node for one switch section: its case and default labels, then its statements.
	/// </summary>
	internal class SwitchSectionNode : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ISwitchSection, ITokenOwner
	{
		private CodeModelNodes<ISwitchLabel> labels;
		private CodeModelNodes<IStatement> statementList;

		public ICodeModelNodes<ISwitchLabel> Labels
		{
			get { return labels; }
			set { labels = SetNodes(labels, value); }
		}

		public ICodeModelNodes<IStatement> StatementList
		{
			get { return statementList; }
			set { statementList = SetNodes(statementList, value); }
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ISwitchSection)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The labels are visited before the statements. A null list is skipped.
			if (labels != null)
			{
				labels.Accept(visitor);
			}
			if (statementList != null)
			{
				statementList.Accept(visitor);
			}
		}
	}
}
