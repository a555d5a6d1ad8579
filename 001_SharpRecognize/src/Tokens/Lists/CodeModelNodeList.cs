using System.Collections;
using System.Collections.Generic;
using SharpRecognize;
using Visiting;
using CodeModel.Nodes;

namespace Tokens.Lists
{
	/// <summary>
	/// A list of tokens held by a node, such as the modifiers of a declaration. Each token takes
	/// the list as its parent, and every change marks the owning node modified.
	/// </summary>
	internal class CodeModelNodeList : ITokens
	{
		private ICodeModelNode _parentNode;

		private List<IToken> _tokens = new List<IToken>();

		public CodeModelNodeList()
		{
		}

		public ICodeModelNode ParentNode
		{
			get { return this._parentNode; }
			internal set { this._parentNode = value; }
		}

		public IToken this[int index]
		{
			get { return this._tokens[index]; }
			set
			{
				CodeModelNodeBase.SetTokenParent(this._tokens[index], null);
				this._tokens[index] = value;
				CodeModelNodeBase.SetTokenParent(value, this);
				this.SetModified();
			}
		}

		public int Count
		{
			get { return this._tokens.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public void Add(IToken item)
		{
			this._tokens.Add(item);
			CodeModelNodeBase.SetTokenParent(item, this);
			this.SetModified();
		}

		public void Insert(int index, IToken item)
		{
			this._tokens.Insert(index, item);
			CodeModelNodeBase.SetTokenParent(item, this);
			this.SetModified();
		}

		public void RemoveAt(int index)
		{
			CodeModelNodeBase.SetTokenParent(this._tokens[index], null);
			this._tokens.RemoveAt(index);
			this.SetModified();
		}

		public bool Remove(IToken item)
		{
			if (!this._tokens.Remove(item))
			{
				return false;
			}
			CodeModelNodeBase.SetTokenParent(item, null);
			this.SetModified();
			return true;
		}

		public void Clear()
		{
			while (this._tokens.Count > 0)
			{
				this.RemoveAt(0);
			}
		}

		public bool Contains(IToken item)
		{
			return this._tokens.Contains(item);
		}

		public int IndexOf(IToken item)
		{
			return this._tokens.IndexOf(item);
		}

		public void CopyTo(IToken[] array, int arrayIndex)
		{
			this._tokens.CopyTo(array, arrayIndex);
		}

		public IEnumerator<IToken> GetEnumerator()
		{
			return this._tokens.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		/// <summary>
		/// A sequence visitor gets the whole list; other visitors see each non-null token in order.
		/// </summary>
		public void Accept(ICodeModelVisitor visitor)
		{
			if (visitor is ICodeModelSequenceVisitor)
			{
				((ICodeModelSequenceVisitor)visitor).Visit(this);
				return;
			}
			foreach (IToken token in this._tokens)
			{
				if (token != null)
				{
					token.Accept(visitor);
				}
			}
		}

		/// <summary>
		/// Appends the token, creating the list first when it is null.
		/// </summary>
		internal static void Append(ref CodeModelNodeList list, IToken token)
		{
			if (list == null)
			{
				list = new CodeModelNodeList();
			}
			list.Add(token);
		}

		private void SetModified()
		{
			if (this._parentNode is CodeModelNodeBase)
			{
				((CodeModelNodeBase)this._parentNode).MarkModified();
			}
		}
	}
}
