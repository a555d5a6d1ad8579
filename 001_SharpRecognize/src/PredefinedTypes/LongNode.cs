/*
 * Wraps the long keyword as a code-model node carrying one token, reachable as ILong and through
 * IPredefinedTypeNode. Visitors get the node from Accept and its token from VisitChildNodes, while
 * ResetState rebuilds the token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "long": its keyword token only.
	/// </summary>
	internal class LongNode : CodeModel.Nodes.CodeModelNodeBase, ILong, PredefinedTypes.IPredefinedTypeNode
	{
		private object longToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LongNode()
		{
		}

		public IToken LongToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.longToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.longToken = value;
			}
		}

		/// <summary>
		/// Shares the field behind LongToken, so both views stay in step.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.longToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Long;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// The ILong cast chooses the visitor's long overload.
			visitor.Visit((ILong)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// No token means no child visit.
			if (this.longToken != null)
			{
				((IToken)this.longToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Replaces the field with the base SetToken result for the old token and a new
			// Long-typed one.
			this.longToken = SetToken(this.longToken, new TypedToken(TokenType.Long));
		}
	}
}
