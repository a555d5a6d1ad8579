/*
 * Models the bool keyword used as a type, with one token. That token is read through BoolToken or
 * through the IPredefinedTypeNode view, which also reports PredefinedType.Bool. ResetState puts a
 * fresh Bool token in place, and VisitChildNodes visits the token only when it is present.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "bool": its keyword token only.
	/// </summary>
	internal class BoolNode : CodeModel.Nodes.CodeModelNodeBase, IBool, PredefinedTypes.IPredefinedTypeNode
	{
		private object boolToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BoolNode()
		{
		}

		public IToken BoolToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.boolToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.boolToken = value;
			}
		}

		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns the same field as BoolToken, so code that handles all predefined types
				// alike gets the keyword token without knowing this node's class.
				return (IToken)this.boolToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Bool;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IBool)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.boolToken != null)
			{
				((IToken)this.boolToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Replaces whatever token was read from source with a new Bool token.
			this.boolToken = SetToken(this.boolToken, new TypedToken(TokenType.Bool));
		}
	}
}
