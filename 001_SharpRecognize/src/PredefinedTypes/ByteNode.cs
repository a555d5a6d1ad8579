/*
 * Models the byte keyword used as a type, with one token. That token is read through ByteToken or
 * through the IPredefinedTypeNode view, which also reports PredefinedType.Byte. ResetState puts a
 * fresh Byte token in place, and VisitChildNodes visits the token only when it is present.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "byte": its keyword token only.
	/// </summary>
	internal class ByteNode : CodeModel.Nodes.CodeModelNodeBase, IByte, PredefinedTypes.IPredefinedTypeNode
	{
		private object byteToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ByteNode()
		{
		}

		public IToken ByteToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.byteToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.byteToken = value;
			}
		}

		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns the same field as ByteToken, so code that handles all predefined types
				// alike gets the keyword token without knowing this node's class.
				return (IToken)this.byteToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Byte;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IByte)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.byteToken != null)
			{
				((IToken)this.byteToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Replaces whatever token was read from source with a new Byte token.
			this.byteToken = SetToken(this.byteToken, new TypedToken(TokenType.Byte));
		}
	}
}
