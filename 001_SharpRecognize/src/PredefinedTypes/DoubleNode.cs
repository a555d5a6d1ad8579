/*
 * Represents the double keyword as a code-model node holding a single token, seen both as IDouble
 * and as an IPredefinedTypeNode. Visitors enter through Accept and reach the token through
 * VisitChildNodes, and ResetState rebuilds the token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "double": its keyword token only.
	/// </summary>
	internal class DoubleNode : CodeModel.Nodes.CodeModelNodeBase, IDouble, PredefinedTypes.IPredefinedTypeNode
	{
		private object doubleToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DoubleNode()
		{
		}

		public IToken DoubleToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.doubleToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.doubleToken = value;
			}
		}

		/// <summary>
		/// Reads the same field as DoubleToken, so both views return the same token.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.doubleToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Double;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// The cast selects the visitor's IDouble overload.
			visitor.Visit((IDouble)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// A node with no token visits nothing.
			if (this.doubleToken != null)
			{
				((IToken)this.doubleToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Stores what the base's SetToken returns for the old token and a new Double-typed
			// one.
			this.doubleToken = SetToken(this.doubleToken, new TypedToken(TokenType.Double));
		}
	}
}
