/*
 * Represents a fixed statement as the fixed keyword, parentheses, a pointer type, a
 * comma-separated list of pointer declarators and an embedded statement body. The parser assigns
 * tokens directly through internal setters, child nodes go through SetNode, and the declarator
 * list goes through SetSeparatedNodes with comma as its separator. ResetState supplies the keyword
 * and parentheses for a node built in code, and VisitChildNodes walks all six parts in source
 * order.
 */
namespace Statements.Unsafe
{
	using App.Tokens;
	using SharpRecognize;
	using SharpRecognize.Implementation;

	/// <summary>
	/// Node for "fixed (pointer-type declarators) statement" in unsafe code.
	/// </summary>
	internal class FixedStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IFixedStatement, IStatement, ITokenOwner
	{
		private IToken fixedToken;
		private IToken leftParenthesisToken;
		private IPointerType type;
		/// <summary>
		/// A separated list: for "fixed (int* p = a, q = b)" it holds the declarators p and q and
		/// the comma token between them.
		/// </summary>
		private SeparatedCodeModelNodes<IFixedPointerDeclarator> declarators;
		private IToken rightParenthesisToken;
		private IEmbeddedStatement statement;

		public IToken FixedToken
		{
			get { return fixedToken; }
			internal set { fixedToken = value; }
		}

		public IToken LeftParenthesisToken
		{
			get { return leftParenthesisToken; }
			internal set { leftParenthesisToken = value; }
		}

		public IPointerType Type
		{
			get { return type; }
			set { type = SetNode(type, value); }
		}

		public ISeparatedCodeModelNodes<IFixedPointerDeclarator> Declarators
		{
			get { return declarators; }
			// TokenType.Comma tells SetSeparatedNodes which token separates the items; the current
			// list is passed alongside the new one.
			set { declarators = SetSeparatedNodes(declarators, value, TokenType.Comma); }
		}

		public IToken RightParenthesisToken
		{
			get { return rightParenthesisToken; }
			internal set { rightParenthesisToken = value; }
		}

		public IEmbeddedStatement Statement
		{
			get { return statement; }
			set { statement = SetNode(statement, value); }
		}

		/// <summary>
		/// A fixed statement built in code gets its keyword and parentheses.
		/// </summary>
		internal override void ResetState()
		{
			// The type, declarators and body are left unchanged; only the fixed tokens are
			// created.
			fixedToken = SetToken(fixedToken, new TypedToken(TokenType.Fixed));
			leftParenthesisToken = SetToken(leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
			rightParenthesisToken = SetToken(rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IFixedStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: fixed, left parenthesis, type, declarators with their commas, right
			// parenthesis, body. A null part is skipped.
			if (fixedToken != null)
			{
				fixedToken.Accept(visitor);
			}
			if (leftParenthesisToken != null)
			{
				leftParenthesisToken.Accept(visitor);
			}
			if (type != null)
			{
				type.Accept(visitor);
			}
			if (declarators != null)
			{
				declarators.Accept(visitor);
			}
			if (rightParenthesisToken != null)
			{
				rightParenthesisToken.Accept(visitor);
			}
			if (statement != null)
			{
				statement.Accept(visitor);
			}
		}
	}
}
