/*
 * Represents a for statement as nine slots, five tokens and four child nodes, in the order they
 * are written. Node slots are set through the base SetNode and token slots through internal
 * setters. ResetState puts fresh typed tokens in all five token slots, and VisitChildNodes walks
 * every non-null slot from the keyword to the loop body.
 */
namespace App.Syntax.Loops
{
	using System.CodeDom;
	using App.Tokens;
	using SharpRecognize;

	internal class ForStatementNode : global::CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IForStatement,
		IIterationStatement, IStatement, ITokenOwner
	{
		private IToken forToken;
		private IToken leftParenthesisToken;
		/// <summary>
		/// Initializer, Condition and Iterator may each be null, since a for header can leave any
		/// of its three parts empty; the visitor skips a null slot but still visits the semicolons
		/// on either side of it.
		/// </summary>
		private IForInitializer initializer;
		/// <summary>
		/// SemicolonToken0 ends the initializer and SemicolonToken1 ends the condition; each has
		/// its own field so a visitor meets it at its own place between the header parts.
		/// </summary>
		private IToken semicolonToken0;
		private IExpression condition;
		private IToken semicolonToken1;
		private IStatementExpressionList iterator;
		private IToken rightParenthesisToken;
		private IEmbeddedStatement statement;

		public IToken ForToken
		{
			get { return forToken; }
			internal set { forToken = value; }
		}

		public IToken LeftParenthesisToken
		{
			get { return leftParenthesisToken; }
			internal set { leftParenthesisToken = value; }
		}

		public IForInitializer Initializer
		{
			get { return initializer; }
			set { initializer = SetNode(initializer, value); }
		}

		public IToken SemicolonToken0
		{
			get { return semicolonToken0; }
			internal set { semicolonToken0 = value; }
		}

		public IExpression Condition
		{
			get { return condition; }
			set { condition = SetNode(condition, value); }
		}

		public IToken SemicolonToken1
		{
			get { return semicolonToken1; }
			internal set { semicolonToken1 = value; }
		}

		public IStatementExpressionList Iterator
		{
			get { return iterator; }
			set { iterator = SetNode(iterator, value); }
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
		/// A for statement built in code gets its keyword, parentheses and both semicolons.
		/// </summary>
		internal override void ResetState()
		{
			forToken = SetToken(forToken, new TypedToken(TokenType.For));
			leftParenthesisToken = SetToken(leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
			semicolonToken0 = SetToken(semicolonToken0, new TypedToken(TokenType.Semicolon));
			semicolonToken1 = SetToken(semicolonToken1, new TypedToken(TokenType.Semicolon));
			rightParenthesisToken = SetToken(rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IForStatement)this);
		}

		/// <summary>
		/// Example: a loop written as for (;;) with a body and no header parts visits the for
		/// keyword, the left parenthesis, both semicolons, the right parenthesis and then the body,
		/// six visits in all.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (forToken != null)
			{
				forToken.Accept(visitor);
			}
			if (leftParenthesisToken != null)
			{
				leftParenthesisToken.Accept(visitor);
			}
			if (initializer != null)
			{
				initializer.Accept(visitor);
			}
			if (semicolonToken0 != null)
			{
				semicolonToken0.Accept(visitor);
			}
			if (condition != null)
			{
				condition.Accept(visitor);
			}
			if (semicolonToken1 != null)
			{
				semicolonToken1.Accept(visitor);
			}
			if (iterator != null)
			{
				iterator.Accept(visitor);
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
