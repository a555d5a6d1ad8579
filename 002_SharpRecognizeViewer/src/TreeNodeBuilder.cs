using System.Collections.Generic;
using System.Windows.Forms;

namespace SharpRecognize.Viewer
{
	/// <summary>
	/// Adds the visited code model node to the tree view as a new root, with its children below
	/// it in the order its VisitChildNodes visits them. A code model node is tagged with the node
	/// (image 1), a token with the token (image 2) and a node or token list with the list
	/// (image 0). List members reach this visitor one by one; the list they belong to is found
	/// through their ParentNode.
	/// </summary>
	internal class TreeNodeBuilder : GeneralCodeModelVisitor
	{
		private const int ListImage = 0;
		private const int NodeImage = 1;
		private const int TokenImage = 2;

		private TreeView _treeView;

		/// <summary>
		/// The tree nodes of the code model nodes being visited; the top is the parent of the
		/// next tree node.
		/// </summary>
		private Stack<TreeNode> _parents = new Stack<TreeNode>();

		public TreeNodeBuilder(TreeView treeView)
		{
			_treeView = treeView;
		}

		public override void GeneralVisit(ICodeModelNode node)
		{
			string kind = node.GetConcreteInterfaceType().Name.Substring(1);
			TreeNode treeNode;
			bool isRoot = _parents.Count == 0;
			if (isRoot)
			{
				treeNode = new TreeNode(kind, NodeImage, NodeImage);
			}
			else
			{
				ICodeModelNode owner = (ICodeModelNode)_parents.Peek().Tag;
				string name = owner.GetNodeName(node);
				if (node.ParentNode is ICodeModelNodesBase || node.ParentNode is ISeparatedCodeModelNodesBase)
				{
					treeNode = new TreeNode(kind, NodeImage, NodeImage);
					GetListNode(node.ParentNode, name).Nodes.Add(treeNode);
				}
				else
				{
					treeNode = new TreeNode(string.IsNullOrEmpty(name) ? kind : name + ": " + kind, NodeImage, NodeImage);
					_parents.Peek().Nodes.Add(treeNode);
				}
			}
			treeNode.Tag = node;
			_parents.Push(treeNode);
			base.GeneralVisit(node);
			_parents.Pop();
			// The root joins the tree view once its subtree is built: adding to a node that is not
			// in a tree view yet is much cheaper.
			if (isRoot)
			{
				_treeView.Nodes.Add(treeNode);
			}
		}

		public override void Visit(IToken token)
		{
			ICodeModelNode owner = (ICodeModelNode)_parents.Peek().Tag;
			string name = owner.GetTokenName(token);
			TreeNode treeNode;
			if (token.ParentNode is ITokens || token.ParentNode is ISeparatedTokens || token.ParentNode is ISeparatedCodeModelNodesBase)
			{
				treeNode = new TreeNode(token.Text, TokenImage, TokenImage);
				GetListNode(token.ParentNode, name).Nodes.Add(treeNode);
			}
			else
			{
				treeNode = new TreeNode(string.IsNullOrEmpty(name) ? token.Text : name + ": " + token.Text, TokenImage, TokenImage);
				_parents.Peek().Nodes.Add(treeNode);
			}
			treeNode.Tag = token;
		}

		/// <summary>
		/// The members of a list come one after another, so the list's tree node is the last
		/// child of the current parent when it exists already.
		/// </summary>
		private TreeNode GetListNode(object list, string name)
		{
			TreeNodeCollection nodes = _parents.Peek().Nodes;
			if (nodes.Count > 0 && object.ReferenceEquals(nodes[nodes.Count - 1].Tag, list))
			{
				return nodes[nodes.Count - 1];
			}
			TreeNode listNode = new TreeNode(string.IsNullOrEmpty(name) ? "List" : name, ListImage, ListImage);
			listNode.Tag = list;
			nodes.Add(listNode);
			return listNode;
		}
	}
}
