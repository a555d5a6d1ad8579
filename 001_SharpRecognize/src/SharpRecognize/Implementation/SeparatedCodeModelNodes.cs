/*
 * Keeps code-model items together with the separator tokens between them: with n items there are n
 * - 1 separators, and separator i sits between item i and item i + 1. AddItem and InsertItem
 * create a new TypedToken of the stored separator type. The internal Append takes a token from the
 * caller, which is how Set reuses another list's separators. Every change re-parents the items and
 * tokens involved and then notifies the owning node through SetModified. Enumeration and Accept
 * both interleave items and separators in source order.
 */
using Tokens;
using Syntax.Tokens;
using App.Tokens;
using Visiting;
using CodeModel.Nodes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SharpRecognize.Implementation
{
	internal class SeparatedCodeModelNodes<T> : ISeparatedCodeModelNodes<T>, IEnumerable, ICodeModelNodeOwner, ISeparatedCodeModelNodesBase, ITokenOwner where T : ICodeModelNode
	{
		/// <summary>
		/// Token type for each separator that AddItem or InsertItem creates. A list created by the
		/// static Append takes it from the token passed in.
		/// </summary>
		private TokenType _separatorTokenType;

		private ICodeModelNode _parentNode;

		private List<T> _items;

		private List<IToken> _separators;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal SeparatedCodeModelNodes(TokenType separatorTokenType)
		{
			this._separatorTokenType = separatorTokenType;
		}

		public ICodeModelNode ParentNode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._parentNode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this._parentNode = value;
			}
		}

		public IList<T> Items
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (this._items == null)
				{
					return null;
				}
				// Returns a read-only wrapper over the live list, so later changes show through
				// it; an empty part gives null rather than an empty view.
				return this._items.AsReadOnly();
			}
		}

		public IList<IToken> Separators
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (this._separators == null)
				{
					return null;
				}
				return this._separators.AsReadOnly();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddItem(T item)
		{
			if (this._items == null)
			{
				this._items = new List<T>();
			}
			this._items.Add(item);
			this.SetParent(item, this);
			// From the second item on, a separator is appended. With three items this gives a s0 b
			// s1 c, where the new s1 sits between b and c.
			if (this._items.Count > 1)
			{
				if (this._separators == null)
				{
					this._separators = new List<IToken>();
				}
				IToken token = new TypedToken(this._separatorTokenType);
				this._separators.Add(token);
				this.SetParent(token, this);
			}
			this.SetModified();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InsertItem(int index, T item)
		{
			if (this._items == null)
			{
				this._items = new List<T>();
			}
			this._items.Insert(index, item);
			this.SetParent(item, this);
			if (this._items.Count > 1)
			{
				if (this._separators == null)
				{
					this._separators = new List<IToken>();
				}
				IToken token = new TypedToken(this._separatorTokenType);
				// At index 0 the new separator goes first, between the new item and the old first
				// item; otherwise it goes at index - 1, after the preceding item. For example,
				// inserting x at 2 into a s0 b s1 c gives a s0 b n x s1 c.
				if (index == 0)
				{
					this._separators.Insert(0, token);
				}
				else
				{
					this._separators.Insert(index - 1, token);
				}
				this.SetParent(token, this);
			}
			this.SetModified();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveItemAt(int index)
		{
			if (this._items == null)
			{
				throw new ArgumentOutOfRangeException(StringDecoder.DecodeBase64Text("aQBuAGQAZQB4AA=="));
			}
			// A bad index throws here through the indexer before either list changes.
			this.SetParent(this._items[index], null);
			this._items.RemoveAt(index);
			if (this._items.Count == 0)
			{
				this._items = null;
			}
			if (this._separators != null)
			{
				// Removing the first item drops the separator after it; any other index drops the
				// separator before it. For example, removing c from a s0 b s1 c drops s1. When the
				// only item is removed, the separator list is already null.
				if (index == 0)
				{
					this.SetParent(this._separators[0], null);
					this._separators.RemoveAt(0);
				}
				else
				{
					this.SetParent(this._separators[index - 1], null);
					this._separators.RemoveAt(index - 1);
				}
				if (this._separators.Count == 0)
				{
					this._separators = null;
				}
			}
			this.SetModified();
		}

		public TokenType SeparatorTokenType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._separatorTokenType;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerator GetEnumerator()
		{
			if (this._items != null)
			{
				for (int i = 0; i < this._items.Count; i++)
				{
					if (i > 0)
					{
						// Each item after the first is preceded by its separator, which gives
						// item, separator, item and so on.
						yield return this._separators[i - 1];
					}
					yield return this._items[i];
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Accept(ICodeModelVisitor visitor)
		{
			if (visitor is ICodeModelSequenceVisitor)
			{
				((ICodeModelSequenceVisitor)visitor).Visit<T>(this);
				return;
			}
			if (this._items == null)
			{
				return;
			}
			for (int i = 0; i < this._items.Count; i++)
			{
				// Null separators and null items are skipped, but a separator still comes before
				// each later item.
				if (i > 0 && this._separators[i - 1] != null)
				{
					this._separators[i - 1].Accept(visitor);
				}
				T item = this._items[i];
				if (item != null)
				{
					item.Accept(visitor);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Start(T item)
		{
			// Replaces whatever the list held with this one item and no separators; earlier items
			// and tokens are not detached.
			this._items = new List<T>();
			this._items.Add(item);
			this._separators = null;
			this.SetParent(item, this);
			this.SetModified();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Append(IToken separatorToken, T item)
		{
			// With no earlier item there is nothing to separate: the item starts the list and the
			// separator is not kept, so the list still holds Count - 1 separators.
			if (this._items == null)
			{
				this.Start(item);
				return;
			}
			// The caller's token becomes the separator between the previous last item and the new
			// one.
			this._items.Add(item);
			this.SetParent(item, this);
			if (this._separators == null)
			{
				this._separators = new List<IToken>();
			}
			this._separators.Add(separatorToken);
			this.SetParent(separatorToken, this);
			this.SetModified();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Set(ref SeparatedCodeModelNodes<T> destination, ISeparatedCodeModelNodes<T> source, TokenType separatorTokenType)
		{
			// The destination is always replaced, and it stays null for a null or empty source.
			// The source's separator tokens are reused rather than copied and are re-parented to
			// the new list along with the items.
			destination = null;
			if (source != null && source.Items != null)
			{
				if (source.Items.Count > 0)
				{
					for (int i = 0; i < source.Items.Count; i++)
					{
						if (i == 0)
						{
							SeparatedCodeModelNodes<T>.Start(ref destination, source.Items[i], separatorTokenType);
						}
						else
						{
							SeparatedCodeModelNodes<T>.Append(ref destination, source.Separators[i - 1], source.Items[i]);
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Start(ref SeparatedCodeModelNodes<T> destination, T item, TokenType separatorTokenType)
		{
			if (destination == null)
			{
				// An existing destination keeps its own separator type and is reset by the
				// instance Start.
				destination = new SeparatedCodeModelNodes<T>(separatorTokenType);
			}
			destination.Start(item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Append(ref SeparatedCodeModelNodes<T> destination, IToken separatorToken, T item)
		{
			if (destination == null)
			{
				// A new list takes its separator type from this token, so the token must be
				// non-null here. The instance Append then starts the list and does not keep the
				// token.
				destination = new SeparatedCodeModelNodes<T>(separatorToken.Type);
			}
			destination.Append(separatorToken, item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetParent(ICodeModelNode node, SeparatedCodeModelNodes<T> parent)
		{
			if (node != null && node is CodeModelNodeBase)
			{
				((CodeModelNodeBase)node).ParentNode = parent;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetParent(IToken token, SeparatedCodeModelNodes<T> parent)
		{
			if (token != null)
			{
				// SourceToken is tested before BaseToken; any other IToken implementation gets no
				// parent.
				if (token is SourceToken)
				{
					((SourceToken)token).ParentNode = parent;
				}
				else
				{
					if (token is BaseToken)
					{
						((BaseToken)token).ParentNode = parent;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetModified()
		{
			if (this._parentNode is CodeModelNodeBase)
			{
				((CodeModelNodeBase)this._parentNode).MarkModified();
			}
		}
	}
}
