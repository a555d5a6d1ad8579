/*
 * A syntax node that holds only an opening and a closing brace token and that visitors see as an
 * empty initializer. Accept hands the node to a static helper, which casts both arguments and
 * calls the visitor's IEmptyInitializer overload. VisitChildNodes then visits the left brace
 * before the right one and skips either when it is null. ResetState gives a node built in code
 * fresh brace tokens through the inherited SetToken.
 */
namespace App.Syntax.Initializers
{
	using System.Runtime.CompilerServices;


	/// <summary>
	/// Represents an empty initializer list.
	/// </summary>
	internal class CollectionInitializer : global::CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IEmptyInitializer
	{
		/// <summary>
		/// Both brace fields are null until a parser sets them or ResetState fills them, and the
		/// getters cast them back to IToken.
		/// </summary>
		private object leftBraceToken;
		private object rightBraceToken;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectionInitializer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
		{
			VisitEmptyInitializer(visitor, this);
		}

		/// <summary>
		/// An initializer made in code gets its braces as constructed tokens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Each brace goes through SetToken with the current token and its replacement, and the
			// field keeps the result rather than the new token itself.
			leftBraceToken = SetToken(leftBraceToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.LeftBrace));
			rightBraceToken = SetToken(rightBraceToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.RightBrace));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitEmptyInitializer(object visitor, object node)
		{
			((SharpRecognize.ICodeModelVisitor) visitor).Visit((SharpRecognize.IEmptyInitializer) node);
		}

		/// <summary>
		/// Gets the token corresponding to the opening left-brace.
		/// </summary>
		public SharpRecognize.IToken LeftBraceToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) leftBraceToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				leftBraceToken = value;
			}
		}

		/// <summary>
		/// Gets the token corresponding to the closing right-brace.
		/// </summary>
		public SharpRecognize.IToken RightBraceToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) rightBraceToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				rightBraceToken = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
		{
			// The null checks let a node with no braces visit nothing. Visiting left before right
			// keeps the tokens in source order.
			if (leftBraceToken != null)
			{
				AcceptToken(leftBraceToken, visitor);
			}
			if (rightBraceToken != null)
			{
				AcceptToken(rightBraceToken, visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptToken(object token, object visitor)
		{
			((SharpRecognize.IToken) token).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}
	}
}
