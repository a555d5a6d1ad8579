/*
 * Models the uint keyword as a single-token code-model node, seen as IUint and as
 * IPredefinedTypeNode. Accept sends the node to a visitor, VisitChildNodes sends its token, and
 * ResetState replaces the token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "uint": its keyword token only.
	/// </summary>
	internal class UintNode : CodeModel.Nodes.CodeModelNodeBase, IUint, PredefinedTypes.IPredefinedTypeNode
	{
		private object uintToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UintNode()
		{
		}

		public IToken UintToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.uintToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.uintToken = value;
			}
		}

		/// <summary>
		/// Shares the field behind UintToken, so both views agree.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.uintToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Uint;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// Casting to IUint chooses the visitor's uint overload.
			visitor.Visit((IUint)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// A node without a token visits nothing.
			if (this.uintToken != null)
			{
				((IToken)this.uintToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Keeps the base SetToken result for the old token and a fresh Uint-typed token.
			this.uintToken = SetToken(this.uintToken, new TypedToken(TokenType.Uint));
		}
	}
}
