/*
 * Represents a switch statement in the code model as five parts: the switch keyword, two
 * parenthesis tokens, the governing expression and the switch block. The parser assigns the three
 * tokens through internal setters, while the expression and block are assigned through SetNode.
 * ResetState fills in the fixed tokens for a node built in code. Accept dispatches to the visitor
 * as an ISwitchStatement, and VisitChildNodes walks the parts in source order.
 */
namespace Statements.Switch
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for "switch (expression) switch-block".
	/// </summary>
	internal class SwitchStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, ISelectionStatement, IStatement, ISwitchStatement, ITokenOwner
	{
		private IToken switchToken;
		private IToken leftParenthesisToken;
		private IExpression expression;
		private IToken rightParenthesisToken;
		private ISwitchBlock block;

		public IToken SwitchToken
		{
			get { return switchToken; }
			internal set { switchToken = value; }
		}

		public IToken LeftParenthesisToken
		{
			get { return leftParenthesisToken; }
			internal set { leftParenthesisToken = value; }
		}

		public IExpression Expression
		{
			get { return expression; }
			// Child nodes are assigned through SetNode, which is given both the old and the new
			// value; the token setters above store their value directly.
			set { expression = SetNode(expression, value); }
		}

		public IToken RightParenthesisToken
		{
			get { return rightParenthesisToken; }
			internal set { rightParenthesisToken = value; }
		}

		public ISwitchBlock Block
		{
			get { return block; }
			set { block = SetNode(block, value); }
		}

		/// <summary>
		/// A switch statement built in code gets its keyword and parentheses.
		/// </summary>
		internal override void ResetState()
		{
			// Only the keyword and parentheses are created here; Expression and Block are left as
			// they are and must be assigned separately.
			switchToken = SetToken(switchToken, new TypedToken(TokenType.Switch));
			leftParenthesisToken = SetToken(leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
			rightParenthesisToken = SetToken(rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The cast selects the ISwitchStatement overload of Visit among the interfaces this
			// class implements.
			visitor.Visit((ISwitchStatement)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: switch, left parenthesis, expression, right parenthesis, block. A null
			// part is skipped.
			if (switchToken != null)
			{
				switchToken.Accept(visitor);
			}
			if (leftParenthesisToken != null)
			{
				leftParenthesisToken.Accept(visitor);
			}
			if (expression != null)
			{
				expression.Accept(visitor);
			}
			if (rightParenthesisToken != null)
			{
				rightParenthesisToken.Accept(visitor);
			}
			if (block != null)
			{
				block.Accept(visitor);
			}
		}
	}
}
