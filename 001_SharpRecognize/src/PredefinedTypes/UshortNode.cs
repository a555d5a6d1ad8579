/*
 * Wraps the ushort keyword as a code-model node with one token, usable as IUshort or as
 * IPredefinedTypeNode. Visitors get the node from Accept and its token from VisitChildNodes, while
 * ResetState rebuilds the token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "ushort": its keyword token only.
	/// </summary>
	internal class UshortNode : CodeModel.Nodes.CodeModelNodeBase, IUshort, PredefinedTypes.IPredefinedTypeNode
	{
		private object ushortToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UshortNode()
		{
		}

		public IToken UshortToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.ushortToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.ushortToken = value;
			}
		}

		/// <summary>
		/// Backed by the field behind UshortToken, so both views always agree.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.ushortToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Constant; it does not depend on the token.
				return PredefinedType.Ushort;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// Casting to IUshort selects the visitor's ushort overload.
			visitor.Visit((IUshort)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// A node without a token visits nothing.
			if (this.ushortToken != null)
			{
				((IToken)this.ushortToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Keeps the base SetToken result for the old token and a new Ushort-typed one.
			this.ushortToken = SetToken(this.ushortToken, new TypedToken(TokenType.Ushort));
		}
	}
}
