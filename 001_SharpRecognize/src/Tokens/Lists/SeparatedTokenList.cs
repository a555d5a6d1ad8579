using System;
using System.Collections;
using System.Collections.Generic;
using App.Tokens;
using SharpRecognize;
using Visiting;
using CodeModel.Nodes;

namespace Tokens.Lists
{
	/// <summary>
	/// Tokens separated by tokens, such as the parts of a dotted name. While items exist,
	/// _separators[i] sits between _items[i] and _items[i+1], so it holds Count - 1 entries, and
	/// null when there is at most one item. Every change marks the owning node modified.
	/// </summary>
	internal class SeparatedTokenList : ISeparatedTokens
	{
		private TokenType _separatorTokenType;

		private ICodeModelNode _parentNode;

		private List<IToken> _items;

		private List<IToken> _separators;

		internal SeparatedTokenList(TokenType separatorTokenType)
		{
			this._separatorTokenType = separatorTokenType;
		}

		public ICodeModelNode ParentNode
		{
			get { return this._parentNode; }
			internal set { this._parentNode = value; }
		}

		public IList<IToken> Items
		{
			get { return this._items == null ? null : this._items.AsReadOnly(); }
		}

		public IList<IToken> Separators
		{
			get { return this._separators == null ? null : this._separators.AsReadOnly(); }
		}

		public TokenType SeparatorTokenType
		{
			get { return this._separatorTokenType; }
		}

		/// <summary>
		/// Every item after the first gets a new separator of the separator type before it.
		/// </summary>
		public void AddItem(IToken item)
		{
			this.InsertItem(this._items == null ? 0 : this._items.Count, item);
		}

		public void InsertItem(int index, IToken item)
		{
			if (this._items == null)
			{
				this._items = new List<IToken>();
			}
			this._items.Insert(index, item);
			CodeModelNodeBase.SetTokenParent(item, this);
			if (this._items.Count > 1)
			{
				if (this._separators == null)
				{
					this._separators = new List<IToken>();
				}
				// At index 0 the separator goes between the new and the old first item, otherwise
				// just before the inserted item.
				IToken token = new TypedToken(this._separatorTokenType);
				this._separators.Insert(index == 0 ? 0 : index - 1, token);
				CodeModelNodeBase.SetTokenParent(token, this);
			}
			this.SetModified();
		}

		public void RemoveItemAt(int index)
		{
			if (this._items == null)
			{
				throw new ArgumentOutOfRangeException(StringDecoder.DecodeBase64Text("aQBuAGQAZQB4AA=="));
			}
			CodeModelNodeBase.SetTokenParent(this._items[index], null);
			this._items.RemoveAt(index);
			if (this._items.Count == 0)
			{
				this._items = null;
			}
			if (this._separators != null)
			{
				// The first item takes the separator after it, any other the one before it.
				int separatorIndex = index == 0 ? 0 : index - 1;
				CodeModelNodeBase.SetTokenParent(this._separators[separatorIndex], null);
				this._separators.RemoveAt(separatorIndex);
				if (this._separators.Count == 0)
				{
					this._separators = null;
				}
			}
			this.SetModified();
		}

		/// <summary>
		/// Items and separators in source order.
		/// </summary>
		public IEnumerator<IToken> GetEnumerator()
		{
			if (this._items != null)
			{
				for (int i = 0; i < this._items.Count; i++)
				{
					if (i > 0)
					{
						yield return this._separators[i - 1];
					}
					yield return this._items[i];
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		/// <summary>
		/// A sequence visitor gets the whole list; other visitors see the non-null items and
		/// separators in source order.
		/// </summary>
		public void Accept(ICodeModelVisitor visitor)
		{
			if (visitor is ICodeModelSequenceVisitor)
			{
				((ICodeModelSequenceVisitor)visitor).Visit(this);
				return;
			}
			foreach (IToken token in this)
			{
				if (token != null)
				{
					token.Accept(visitor);
				}
			}
		}

		/// <summary>
		/// Makes the item the only one, keeping the separator type.
		/// </summary>
		internal void Start(IToken item)
		{
			this._items = new List<IToken>();
			this._items.Add(item);
			this._separators = null;
			CodeModelNodeBase.SetTokenParent(item, this);
			this.SetModified();
		}

		/// <summary>
		/// Appends a separator read from the source and the item after it. With no earlier item the
		/// item starts the list and the separator is not kept.
		/// </summary>
		internal void Append(IToken separatorToken, IToken item)
		{
			if (this._items == null)
			{
				this.Start(item);
				return;
			}
			this._items.Add(item);
			CodeModelNodeBase.SetTokenParent(item, this);
			if (this._separators == null)
			{
				this._separators = new List<IToken>();
			}
			this._separators.Add(separatorToken);
			CodeModelNodeBase.SetTokenParent(separatorToken, this);
			this.SetModified();
		}

		internal static void Start(ref SeparatedTokenList destination, IToken item, TokenType separatorTokenType)
		{
			if (destination == null)
			{
				destination = new SeparatedTokenList(separatorTokenType);
			}
			destination.Start(item);
		}

		internal static void Append(ref SeparatedTokenList destination, IToken separatorToken, IToken item)
		{
			if (destination == null)
			{
				destination = new SeparatedTokenList(separatorToken.Type);
			}
			destination.Append(separatorToken, item);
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
