namespace Visiting.Defaults {
	class DefaultVisitor : SharpRecognize.GeneralCodeModelVisitor {
		public override void GeneralVisit(SharpRecognize.ICodeModelNode node) {
			if (node is s.CodeModelNodeBase)
				InvokeNodeAction(node);
			base.GeneralVisit(node);
		}
		static internal void InvokeNodeAction(object node) {
			((s.CodeModelNodeBase)node).bvj();
		}
	}
}
