/*
 * Stands for the object keyword as a code-model node with a single token, seen as IObject and as
 * IPredefinedTypeNode. Accept dispatches the node, VisitChildNodes forwards its token, and
 * ResetState rebuilds that token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "object": its keyword token only.
	/// </summary>
	internal class ObjectNode : CodeModel.Nodes.CodeModelNodeBase, IObject, PredefinedTypes.IPredefinedTypeNode
	{
		private object objectToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectNode()
		{
		}

		public IToken ObjectToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.objectToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.objectToken = value;
			}
		}

		/// <summary>
		/// Reads the field behind ObjectToken, so both views return the same token.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.objectToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Constant; the token's text plays no part.
				return PredefinedType.Object;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// Casting to IObject picks the visitor's object overload.
			visitor.Visit((IObject)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// A node holding no token visits nothing.
			if (this.objectToken != null)
			{
				((IToken)this.objectToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Keeps what SetToken returns for the old token and a new Object-typed one.
			this.objectToken = SetToken(this.objectToken, new TypedToken(TokenType.Object));
		}
	}
}
