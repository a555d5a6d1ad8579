/*
 * Marks each visited CodeModelNodeBase as built-in code, then lets the base GeneralVisit handle
 * every node.
 */
namespace Visiting.Defaults {
	class DefaultVisitor : SharpRecognize.GeneralCodeModelVisitor {
		public override void GeneralVisit(SharpRecognize.ICodeModelNode node) {
			if (node is CodeModel.Nodes.CodeModelNodeBase)
				InvokeNodeAction(node);
			base.GeneralVisit(node);
		}
		static internal void InvokeNodeAction(object node) {
			((CodeModel.Nodes.CodeModelNodeBase)node).MarkAsBuiltInCode();
		}
	}
}
