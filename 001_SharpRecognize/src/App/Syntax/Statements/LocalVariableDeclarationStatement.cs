/*
 * A statement node that pairs a local variable declaration with its closing semicolon token.
 * Accept hands the node to a static helper that calls the visitor's
 * ILocalVariableDeclarationStatement overload. VisitChildNodes visits the declaration and then the
 * semicolon, skipping either when null. The declaration is set through the inherited SetNode,
 * while the semicolon is either stored as given by the internal setter or created by ResetState
 * for a statement built in code.
 */
namespace App.Syntax.Statements
{
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Represents a local variable declaration together with its trailing semicolon.
	/// </summary>
	internal class LocalVariableDeclarationStatement : global::CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.ILocalVariableDeclarationStatement
	{
		/// <summary>
		/// This field changes only through SetNode, and the property keeps SetNode's result.
		/// </summary>
		private object declaration;
		
		private object semicolonToken;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocalVariableDeclarationStatement()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
		{
			// Passing this lets the helper cast it to ILocalVariableDeclarationStatement so the
			// matching visitor overload is chosen.
			VisitLocalDeclarationStatement(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitLocalDeclarationStatement(object visitor, object node)
		{
			((SharpRecognize.ICodeModelVisitor) visitor).Visit((SharpRecognize.ILocalVariableDeclarationStatement) node);
		}

		/// <summary>
		/// Gets the local variable declaration.
		/// </summary>
		public SharpRecognize.ILocalVariableDeclaration Declaration
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.ILocalVariableDeclaration) declaration;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				declaration = SetNode(declaration, value);
			}
		}

		/// <summary>
		/// Gets the token corresponding to the semicolon.
		/// </summary>
		public SharpRecognize.IToken SemicolonToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (SharpRecognize.IToken) semicolonToken;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				semicolonToken = value;
			}
		}

		/// <summary>
		/// A statement built in code gets its semicolon.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Only the semicolon is replaced; the declaration is left unchanged.
			semicolonToken = SetToken(semicolonToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.Semicolon));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
		{
			// A statement without a declaration still visits its semicolon. Visiting the
			// declaration first keeps source order.
			if (declaration != null)
			{
				AcceptNode(declaration, visitor);
			}
			if (semicolonToken != null)
			{
				AcceptToken(semicolonToken, visitor);
			}
		}

		/// <summary>
		/// The declaration is visited through the general ICodeModelNode interface, so its own
		/// Accept picks the visitor overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptNode(object node, object visitor)
		{
			((SharpRecognize.ICodeModelNode) node).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptToken(object token, object visitor)
		{
			((SharpRecognize.IToken) token).Accept((SharpRecognize.ICodeModelVisitor) visitor);
		}
	}
}
