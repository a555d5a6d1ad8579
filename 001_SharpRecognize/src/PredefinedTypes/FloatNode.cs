/*
 * Models the float keyword as a code-model node with one token, exposed as IFloat and as
 * IPredefinedTypeNode. Accept dispatches the node, VisitChildNodes passes on its token, and
 * ResetState replaces it.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "float": its keyword token only.
	/// </summary>
	internal class FloatNode : CodeModel.Nodes.CodeModelNodeBase, IFloat, PredefinedTypes.IPredefinedTypeNode
	{
		private object floatToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FloatNode()
		{
		}

		public IToken FloatToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.floatToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.floatToken = value;
			}
		}

		/// <summary>
		/// Uses the same field as FloatToken, so both views always give the same token.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.floatToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Float;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// Casting to IFloat picks the matching visitor overload.
			visitor.Visit((IFloat)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Skipped when no token is held.
			if (this.floatToken != null)
			{
				((IToken)this.floatToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Hands the old token and a new Float-typed one to the base's SetToken and keeps its
			// result.
			this.floatToken = SetToken(this.floatToken, new TypedToken(TokenType.Float));
		}
	}
}
