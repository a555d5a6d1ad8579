/*
 * Represents the short keyword as a one-token code-model node, usable as IShort or through
 * IPredefinedTypeNode. Accept dispatches the node, VisitChildNodes passes on its token, and
 * ResetState replaces that token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "short": its keyword token only.
	/// </summary>
	internal class ShortNode : CodeModel.Nodes.CodeModelNodeBase, IShort, PredefinedTypes.IPredefinedTypeNode
	{
		private object shortToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShortNode()
		{
		}

		public IToken ShortToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.shortToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.shortToken = value;
			}
		}

		/// <summary>
		/// Reads the field behind ShortToken, so both views give one token.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.shortToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Short;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// Casting to IShort picks the visitor's short overload.
			visitor.Visit((IShort)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// A node with no token passes nothing on.
			if (this.shortToken != null)
			{
				((IToken)this.shortToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Keeps what the base's SetToken returns for the old token and a new Short-typed
			// token.
			this.shortToken = SetToken(this.shortToken, new TypedToken(TokenType.Short));
		}
	}
}
