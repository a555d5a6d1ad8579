/*
 * Holds the string keyword as a code-model node with one token, exposed as IString and as
 * IPredefinedTypeNode. Visitors reach the node through Accept and its token through
 * VisitChildNodes, and ResetState rebuilds the token.
 */
using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the predefined type "string": its keyword token only.
	/// </summary>
	internal class StringNode : CodeModel.Nodes.CodeModelNodeBase, IString, PredefinedTypes.IPredefinedTypeNode
	{
		private object stringToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringNode()
		{
		}

		public IToken StringToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.stringToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.stringToken = value;
			}
		}

		/// <summary>
		/// Uses the field behind StringToken, so both views return one token.
		/// </summary>
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.stringToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Constant, whatever the token holds.
				return PredefinedType.String;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			// The IString cast selects the visitor's string overload.
			visitor.Visit((IString)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Nothing is visited when no token is held.
			if (this.stringToken != null)
			{
				((IToken)this.stringToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Stores the base SetToken result for the old token and a new String-typed one.
			this.stringToken = SetToken(this.stringToken, new TypedToken(TokenType.String));
		}
	}
}
