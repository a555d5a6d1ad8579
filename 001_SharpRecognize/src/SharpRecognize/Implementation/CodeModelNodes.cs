/*
 * Keeps an ordered list of code-model nodes, sets itself as the parent of each member, and tells
 * its owning node after every change. Add, Insert, the indexer setter, RemoveAt and Remove first
 * adjust parents and then call SetModified. The static Set, Append and Prepend helpers take the
 * collection by ref, so a field that is still null can be created on first use. Accept hands the
 * whole collection to a sequence visitor; any other visitor visits each non-null member in order.
 */
using Visiting;
using CodeModel.Nodes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SharpRecognize.Implementation
{
	/// <summary>
	/// A list of code-model nodes that becomes each item's parent and calls MarkModified on its owning node
	/// after every change. The backing list stays null while empty, so every member treats null as
	/// a count of zero.
	/// </summary>
	internal class CodeModelNodes<T> : IList<T>, ICollection<T>, IEnumerable<T>, ICodeModelNodes<T>, IEnumerable, ICodeModelNodeOwner, ICodeModelNodesBase where T : ICodeModelNode
	{
		/// <summary>
		/// Owning node that SetModified notifies. It is assigned only through the internal setter,
		/// and while it is null or not a CodeModelNodeBase, changes are not reported to anyone.
		/// </summary>
		private ICodeModelNode _parentNode;

		private List<T> _list;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CodeModelNodes()
		{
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int IndexOf(T item)
		{
			if (this._list == null)
			{
				return -1;
			}
			return this._list.IndexOf(item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Insert(int index, T item)
		{
			if (this._list == null)
			{
				this._list = new List<T>();
			}
			this._list.Insert(index, item);
			this.SetParent(item, this);
			this.SetModified();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveAt(int index)
		{
			if (this._list == null)
			{
				// With no backing list, every index is out of range, so this throws before
				// anything changes.
				throw new ArgumentOutOfRangeException(StringDecoder.DecodeBase64Text("aQBuAGQAZQB4AA=="));
			}
			// The item is read through the indexer before removal, so a bad index throws here with
			// nothing changed.
			this.SetParent(this._list[index], null);
			this._list.RemoveAt(index);
			// Dropping the emptied list keeps the rule that a non-null list is never empty.
			if (this._list.Count == 0)
			{
				this._list = null;
			}
			this.SetModified();
		}

		public T this[int index]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (this._list != null)
				{
					return this._list[index];
				}
				throw new ArgumentOutOfRangeException(StringDecoder.DecodeBase64Text("aQBuAGQAZQB4AA=="));
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this._list == null)
				{
					throw new ArgumentOutOfRangeException(StringDecoder.DecodeBase64Text("aQBuAGQAZQB4AA=="));
				}
				// The outgoing item is detached before the new one is stored and parented.
				// Assigning the same item back leaves it parented here, because the parent is set
				// last.
				this.SetParent(this._list[index], null);
				this._list[index] = value;
				this.SetParent(this._list[index], this);
				this.SetModified();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(T item)
		{
			if (this._list == null)
			{
				this._list = new List<T>();
			}
			this._list.Add(item);
			this.SetParent(item, this);
			this.SetModified();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Clear()
		{
			// Clearing goes through RemoveAt so each item's parent is cleared and MarkModified runs once
			// per item. Clearing an empty collection calls nothing.
			while (this.Count > 0)
			{
				this.RemoveAt(0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Contains(T item)
		{
			if (this._list == null)
			{
				return false;
			}
			return this._list.Contains(item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyTo(T[] array, int arrayIndex)
		{
			if (this._list != null)
			{
				this._list.CopyTo(array, arrayIndex);
			}
		}

		public int Count
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (this._list == null)
				{
					return 0;
				}
				return this._list.Count;
			}
		}

		public bool IsReadOnly
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Remove(T item)
		{
			if (this._list != null)
			{
				// List.Remove drops only the first equal entry.
				bool result = this._list.Remove(item);
				if (this._list.Count == 0)
				{
					this._list = null;
				}
				if (result)
				{
					this.SetParent(item, null);
					this.SetModified();
				}
				return result;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerator<T> GetEnumerator()
		{
			// An empty collection returns the enumerator of a new empty list, so callers never get
			// null.
			return (this._list != null) ? this._list.GetEnumerator() : new List<T>().GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Accept(ICodeModelVisitor visitor)
		{
			// A sequence visitor receives the collection itself and walks it however it chooses,
			// so the members are not visited here in that case.
			if (visitor is ICodeModelSequenceVisitor)
			{
				((ICodeModelSequenceVisitor)visitor).Visit<T>(this);
				return;
			}
			if (this._list == null)
			{
				return;
			}
			foreach (T current in this._list)
			{
				if (current != null)
				{
					current.Accept(visitor);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Set(ref CodeModelNodes<T> destination, ICodeModelNodes<T> source)
		{
			// The destination is always replaced. It ends null when the source is null or yields
			// nothing; otherwise it is a new collection holding the same node references, each
			// re-parented to it by Add. The new collection has no ParentNode yet, so no
			// MarkModified is raised.
			destination = null;
			if (source != null)
			{
				foreach (T current in source)
				{
					if (destination == null)
					{
						destination = new CodeModelNodes<T>();
					}
					destination.Add(current);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Append(ref CodeModelNodes<T> list, T item)
		{
			// Appending to a null field creates the collection first, so the ref is non-null
			// afterwards.
			if (list == null)
			{
				list = new CodeModelNodes<T>();
			}
			list.Add(item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Prepend(ref CodeModelNodes<T> list, T item)
		{
			if (list == null)
			{
				list = new CodeModelNodes<T>();
			}
			list.Insert(0, item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetParent(ICodeModelNode node, CodeModelNodes<T> parent)
		{
			// Only CodeModelNodeBase nodes have a settable parent here; other node types and null
			// entries are stored without one.
			if (node != null && node is CodeModelNodeBase)
			{
				((CodeModelNodeBase)node).ParentNode = parent;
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
