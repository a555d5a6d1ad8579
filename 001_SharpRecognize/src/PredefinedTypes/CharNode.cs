/*
 * Models the char keyword used as a type, with one token. That token is read through CharToken or
 * through the IPredefinedTypeNode view, which also reports PredefinedType.Char. ResetState puts a
 * fresh Char token in place, and VisitChildNodes visits the token only when it is present.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "char": its keyword token only.
	/// </summary>
	internal class CharNode : CodeModel.Nodes.CodeModelNodeBase, IChar, PredefinedTypes.IPredefinedTypeNode
	{
		private object charToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharNode()
		{
		}

		public IToken CharToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.charToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.charToken = value;
			}
		}

		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns the same field as CharToken, so code that handles all predefined types
				// alike gets the keyword token without knowing this node's class.
				return (IToken)this.charToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Char;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IChar)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.charToken != null)
			{
				((IToken)this.charToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Replaces whatever token was read from source with a new Char token.
			this.charToken = SetToken(this.charToken, new TypedToken(TokenType.Char));
		}
	}
}
