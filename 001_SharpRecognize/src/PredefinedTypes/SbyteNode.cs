/*
 * Models the sbyte keyword as a code-model node with one token, exposed as ISbyte and as
 * IPredefinedTypeNode. Accept hands the node to a visitor, VisitChildNodes hands over its token,
 * and ResetState rebuilds the token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "sbyte": its keyword token only.
	/// </summary>
	internal class SbyteNode : CodeModel.Nodes.CodeModelNodeBase, ISbyte, PredefinedTypes.IPredefinedTypeNode
	{
		private object sbyteToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SbyteNode()
		{
		}

		public IToken SbyteToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.sbyteToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.sbyteToken = value;
			}
		}

		/// <summary>
		/// Same field as SbyteToken, so both views always agree.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.sbyteToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Sbyte;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// The ISbyte cast selects the visitor's sbyte overload.
			visitor.Visit((ISbyte)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Skipped when the node has no token.
			if (this.sbyteToken != null)
			{
				((IToken)this.sbyteToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Stores the base SetToken result for the old token and a fresh Sbyte-typed one.
			this.sbyteToken = SetToken(this.sbyteToken, new TypedToken(TokenType.Sbyte));
		}
	}
}
