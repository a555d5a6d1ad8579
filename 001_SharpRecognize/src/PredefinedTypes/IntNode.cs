/*
 * Holds the int keyword as a one-token code-model node, usable as IInt or as IPredefinedTypeNode.
 * Accept sends the node to a visitor, VisitChildNodes sends its token, and ResetState rebuilds
 * that token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "int": its keyword token only.
	/// </summary>
	internal class IntNode : CodeModel.Nodes.CodeModelNodeBase, IInt, PredefinedTypes.IPredefinedTypeNode
	{
		private object intToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntNode()
		{
		}

		public IToken IntToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.intToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.intToken = value;
			}
		}

		/// <summary>
		/// Backed by the same field as IntToken, so both views return one token.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.intToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Fixed answer; it does not depend on the token's text.
				return PredefinedType.Int;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// The IInt cast selects the visitor's int overload.
			visitor.Visit((IInt)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// A node without a token passes nothing to the visitor.
			if (this.intToken != null)
			{
				((IToken)this.intToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Keeps the base SetToken result for the old token and a new Int-typed token.
			this.intToken = SetToken(this.intToken, new TypedToken(TokenType.Int));
		}
	}
}
