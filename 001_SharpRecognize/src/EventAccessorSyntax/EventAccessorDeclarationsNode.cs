/*
 * Holds an event's add and remove accessor declarations together with a flag for their source
 * order. Accept hands the node to the visitor as IEventAccessorDeclarations, and VisitChildNodes
 * then visits whichever accessors are present, remove first when ReverseOrder is set. The static
 * helpers take plain object arguments and cast them to the visitor and node interfaces.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace EventAccessorSyntax
{
	/// <summary>
	/// Add and remove accessors of an event declared with accessors. Either may be null.
	/// </summary>
	class EventAccessorDeclarationsNode : CodeModel.Nodes.CodeModelNodeBase, IEventAccessorDeclarations, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		private object addAccessor;

		private object removeAccessor;

		/// <summary>
		/// Set when the remove accessor comes first in the source. The two accessor fields keep no
		/// order of their own.
		/// </summary>
		private bool reverseOrder;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EventAccessorDeclarationsNode()
		{
		}

		public IAddAccessorDeclaration Add
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IAddAccessorDeclaration)addAccessor;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => addAccessor = SetNode(addAccessor, value);
		}

		public IRemoveAccessorDeclaration Remove
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IRemoveAccessorDeclaration)removeAccessor;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => removeAccessor = SetNode(removeAccessor, value);
		}

		public bool ReverseOrder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => reverseOrder;
			// The accessor setters go through SetNode, but this setter stores the flag and then
			// calls MarkModified.
			[MethodImpl(MethodImplOptions.NoInlining)] set { reverseOrder = value; MarkModified(); }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			AcceptEventAccessorVisitor(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// For source written as remove { } add { }, ReverseOrder is true and the remove
			// accessor is visited first; a null accessor is skipped in either branch.
			if (reverseOrder)
			{
				if (removeAccessor != null)
					AcceptNode(removeAccessor, visitor);

				if (addAccessor != null)
					AcceptNode(addAccessor, visitor);
			}
			else
			{
				if (addAccessor != null)
					AcceptNode(addAccessor, visitor);

				if (removeAccessor != null)
					AcceptNode(removeAccessor, visitor);
			}
		}

		/// <summary>
		/// The cast selects the IEventAccessorDeclarations overload of Visit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptEventAccessorVisitor(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IEventAccessorDeclarations)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}
	}
}
