/*
 * Represents the ulong keyword as a code-model node carrying one token, reachable as IUlong and
 * through IPredefinedTypeNode. Accept dispatches the node, VisitChildNodes forwards its token, and
 * ResetState rebuilds it.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "ulong": its keyword token only.
	/// </summary>
	internal class UlongNode : CodeModel.Nodes.CodeModelNodeBase, IUlong, PredefinedTypes.IPredefinedTypeNode
	{
		private object ulongToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UlongNode()
		{
		}

		public IToken UlongToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.ulongToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.ulongToken = value;
			}
		}

		/// <summary>
		/// Reads the same field as UlongToken, so both views return one token.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.ulongToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Ulong;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// The IUlong cast picks the visitor's ulong overload.
			visitor.Visit((IUlong)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Skipped when no token is held.
			if (this.ulongToken != null)
			{
				((IToken)this.ulongToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Stores what SetToken returns for the old token and a new Ulong-typed one.
			this.ulongToken = SetToken(this.ulongToken, new TypedToken(TokenType.Ulong));
		}
	}
}
