/*
 * Holds a property's get and set accessor nodes and passes a visitor on to them. Accept hands the
 * whole node to the visitor's Visit(IAccessorDeclarations) overload. VisitChildNodes then walks
 * whichever accessors are present, in the order that ReverseOrder selects.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace AccessorModel
{
	class AccessorDeclarations : CodeModel.Nodes.CodeModelNodeBase, IAccessorDeclarations, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		/// <summary>
		/// Both accessor fields are kept as object and cast on read; the Get and Set setters store
		/// whatever the base SetNode returns.
		/// </summary>
		private object getAccessor;

		private object setAccessor;

		/// <summary>
		/// When true, VisitChildNodes visits the set accessor before the get accessor.
		/// </summary>
		private bool reverseOrder;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AccessorDeclarations()
		{
		}

		public IGetAccessorDeclaration Get
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IGetAccessorDeclaration)getAccessor;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => getAccessor = SetNode(getAccessor, value);
		}

		public ISetAccessorDeclaration Set
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ISetAccessorDeclaration)setAccessor;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => setAccessor = SetNode(setAccessor, value);
		}

		public bool ReverseOrder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => reverseOrder;
			// Changing the order calls MarkModified directly, while the accessor setters go
			// through SetNode instead.
			[MethodImpl(MethodImplOptions.NoInlining)] set { reverseOrder = value; MarkModified(); }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			AcceptAccessorVisitor(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// An absent accessor is skipped, so a node that holds only a get accessor visits just
			// that node whichever way the flag is set.
			if (reverseOrder)
			{
				if (setAccessor != null)
					AcceptNode(setAccessor, visitor);

				if (getAccessor != null)
					AcceptNode(getAccessor, visitor);
			}
			else
			{
				if (getAccessor != null)
					AcceptNode(getAccessor, visitor);

				if (setAccessor != null)
					AcceptNode(setAccessor, visitor);
			}
		}

		/// <summary>
		/// ResetState leaves this node unchanged because it has no token fields of its own to
		/// create.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		override internal void ResetState()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptAccessorVisitor(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((IAccessorDeclarations)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}
	}
}
