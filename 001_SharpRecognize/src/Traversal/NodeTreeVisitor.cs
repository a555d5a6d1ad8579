/*
 * Walks a code model tree and links each node, node collection and token to its enclosing owner.
 * Two stacks track the current node owner and token owner. Each node sets its parent from the node
 * stack, clears its modified flag, and pushes itself on both stacks while its children are
 * visited. Tokens take their parent from the token stack. Each collection kind pushes itself on
 * one stack or both, which decides whether its items or tokens point to it or to the node above.
 */
using System.Collections.Generic;
using SharpRecognize;
using SharpRecognize.Implementation;
using Visiting;
using Tokens;
using Syntax.Tokens;
using CodeModel.Nodes;
using Tokens.Lists;

namespace Traversal
{
	#region NodeTreeVisitor class
	/// <summary>
	/// NodeTreeVisitor walks the code model tree and links every node and token
	/// to the node or token owner that contains it.
	/// </summary>
	internal class NodeTreeVisitor : GeneralCodeModelVisitor, ICodeModelSequenceVisitor, ICodeModelVisitor
	{
		/// <summary>
		/// Every method pushes and pops these in matching pairs, so each stack returns to its
		/// earlier depth when a visit ends.
		/// </summary>
		private Stack<ICodeModelNodeOwner> _stk = new Stack<ICodeModelNodeOwner>();
		private Stack<ITokenOwner> _tokenStk = new Stack<ITokenOwner>();

		#region public override void GeneralVisit(ICodeModelNode node)
		/// <summary>
		/// GeneralVisit</summary>
		/// <param name="node"></param>
		public override void GeneralVisit(ICodeModelNode node)
		{
			CodeModelNodeBase cmnode = node as CodeModelNodeBase;
			if (cmnode != null)
			{
				// The first node visited has nothing above it, so its ParentNode is left
				// unchanged.
				if (_stk.Count > 0)
				{
					cmnode.ParentNode = _stk.Peek();
				}
				// Every node the walk reaches has its modified flag reset.
				cmnode.ClearModified();
			}
			// Pushed before the children are visited so they see this node as their owner.
			_stk.Push(cmnode);
			_tokenStk.Push(cmnode);
			cmnode.VisitChildNodes(this);
			_tokenStk.Pop();
			_stk.Pop();
		}
		#endregion

		#region public override void Visit(IToken node)
		/// <summary>
		/// Visit</summary>
		/// <param name="node"></param>
		public override void Visit(IToken node)
		{
			// Only SourceToken and BaseToken instances get a parent; other token kinds are left as
			// they are.
			SourceToken token = node as SourceToken;
			if (token != null)
			{
				if (_tokenStk.Count > 0)
				{
					token.ParentNode = _tokenStk.Peek();
				}
			}

			BaseToken tokenbase = node as BaseToken;
			if (tokenbase != null)
			{
				if (_tokenStk.Count > 0)
				{
					tokenbase.ParentNode = _tokenStk.Peek();
				}
			}
		}
		#endregion

		#region Nodes
		public void Visit<T>(CodeModelNodes<T> codeModelNodes) where T : ICodeModelNode
		{
			if (_stk.Count > 0)
			{
				codeModelNodes.ParentNode = (ICodeModelNode)_stk.Peek();
			}
			// Only the node stack is pushed, so the items get this collection as their parent
			// rather than the declaring node; null items are skipped.
			_stk.Push(codeModelNodes);
			foreach (T item in codeModelNodes)
			{
				ICodeModelNode node = item;
				if (node != null)
				{
					node.Accept(this);
				}
			}
			_stk.Pop();
		}
		#endregion

		#region NodeList
		public void Visit(CodeModelNodeList nodeList)
		{
			if (_stk.Count > 0)
			{
				nodeList.ParentNode = (ICodeModelNode)_stk.Peek();
			}
			// Only the token stack is pushed, so each token in the list gets the list as its
			// parent.
			_tokenStk.Push(nodeList);
			foreach (IToken token in nodeList)
			{
				if (token != null)
				{
					token.Accept(this);
				}
			}
			_tokenStk.Pop();
		}
		#endregion

		#region SeparatedCodeModelNodes
		public void Visit<T>(SeparatedCodeModelNodes<T> codeModelNodes)
			where T : ICodeModelNode
		{
			if (_stk.Count > 0)
			{
				codeModelNodes.ParentNode = (ICodeModelNode)_stk.Peek();
			}
			_stk.Push(codeModelNodes);
			// Pushed on both stacks, so both the items and the separators get this collection as
			// their parent.
			_tokenStk.Push(codeModelNodes);

			if (codeModelNodes.Items != null)
			{
				for (int cnt = 0; cnt < codeModelNodes.Items.Count; cnt++)
				{
					if (cnt > 0)
					{
						// Separator cnt-1 is visited just before item cnt. Example: items a, b, c
						// are visited as a, separator 0, b, separator 1, c, so Separators needs at
						// least Items.Count - 1 entries.
						codeModelNodes.Separators[cnt - 1].Accept(this);
					}
					codeModelNodes.Items[cnt].Accept(this);
				} // end for cnt
			}
			_tokenStk.Pop();
			_stk.Pop();
		}
		#endregion

		#region SeparatedTokenList
		public void Visit(SeparatedTokenList tokenList)
		{
			if (_stk.Count > 0)
			{
				tokenList.ParentNode = (ICodeModelNode)_stk.Peek();
			}
			_tokenStk.Push(tokenList);

			if (tokenList.Items != null)
			{
				for (int cnt = 0; cnt < tokenList.Items.Count; cnt++)
				{
					if (cnt > 0)
					{
						// Follows the same interleaving as separated nodes, with the list as
						// parent of both items and separators.
						tokenList.Separators[cnt - 1].Accept(this);
					}
					tokenList.Items[cnt].Accept(this);
				} // end for cnt
			}
			_tokenStk.Pop();
		}
		#endregion
	}
	#endregion
}
