/*
 * Models the decimal keyword used as a type, with one token. That token is read through
 * DecimalToken or through the IPredefinedTypeNode view, which also reports PredefinedType.Decimal.
 * ResetState puts a fresh Decimal token in place, and VisitChildNodes visits the token only when
 * it is present.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "decimal": its keyword token only.
	/// </summary>
	internal class DecimalNode : CodeModel.Nodes.CodeModelNodeBase, IDecimal, PredefinedTypes.IPredefinedTypeNode
	{
		private object decimalToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DecimalNode()
		{
		}

		public IToken DecimalToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.decimalToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.decimalToken = value;
			}
		}

		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns the same field as DecimalToken, so code that handles all predefined
				// types alike gets the keyword token without knowing this node's class.
				return (IToken)this.decimalToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Decimal;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IDecimal)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.decimalToken != null)
			{
				((IToken)this.decimalToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Replaces whatever token was read from source with a new Decimal token.
			this.decimalToken = SetToken(this.decimalToken, new TypedToken(TokenType.Decimal));
		}
	}
}
