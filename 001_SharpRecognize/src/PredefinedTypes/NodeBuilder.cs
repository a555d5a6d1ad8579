using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;

namespace ab
{
	/// <summary>
	/// Node for the keyword "void" where a predefined type stands in an expression (a member
	/// access on void, which is an error, or typeof(void)): its keyword token only.
	/// </summary>
	internal class NodeBuilder : s.CodeModelNodeBase, IVoidReturnType, PredefinedTypes.IPredefinedTypeNode
	{
		private object voidToken;

		public IToken VoidToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.voidToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				this.voidToken = value;
			}
		}

		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (IToken)this.voidToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Void;
			}
		}

		/// <summary>
		/// The void keyword token, for the typeof(void) expression that takes it over.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object Build()
		{
			return this.voidToken;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IVoidReturnType)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.voidToken != null)
			{
				((IToken)this.voidToken).Accept(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			this.voidToken = SetToken(this.voidToken, new TypedToken(TokenType.Void));
		}
	}
}
