/*
 * Represents a constructor initializer written as colon, this, then a parenthesized argument list,
 * keeping each keyword and punctuation mark as its own token. VisitChildNodes walks them in that
 * order and skips any that are null, and ResetState restores the four fixed tokens.
 */
using SharpRecognize;
using CodeModel.Nodes;

namespace Syntax.Constructors
{
	internal class ThisConstructorInitializer : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IConstructorInitializer, IThisConstructorInitializer, ITokenOwner
	{
		public IToken ColonToken
		{
			get;
			internal set;
		}

		public IToken ThisToken
		{
			get;
			internal set;
		}

		public IToken LeftParenthesisToken
		{
			get;
			internal set;
		}

		private SharpRecognize.Implementation.SeparatedCodeModelNodes<IArgument> argumentList;

		public ISeparatedCodeModelNodes<IArgument> ArgumentList
		{
			get { return argumentList; }
			// Arguments are kept with comma tokens as separators, so a new list goes through
			// SetSeparatedNodes with TokenType.Comma.
			set { argumentList = SetSeparatedNodes(argumentList, value, TokenType.Comma); }
		}

		public IToken RightParenthesisToken
		{
			get;
			internal set;
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The class implements several node interfaces, and the cast makes overload resolution
			// pick the visitor method for IThisConstructorInitializer.
			visitor.Visit((IThisConstructorInitializer)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (ColonToken != null)
			{
                ColonToken.Accept(visitor);
			}
			if (ThisToken != null)
			{
                ThisToken.Accept(visitor);
			}
			if (LeftParenthesisToken != null)
			{
                LeftParenthesisToken.Accept(visitor);
			}
			if (ArgumentList != null)
			{
				ArgumentList.Accept(visitor);
			}
			if (RightParenthesisToken != null)
			{
                RightParenthesisToken.Accept(visitor);
			}
		}

		/// <summary>
		/// ArgumentList is left as it is; only the four fixed tokens get new typed tokens.
		/// </summary>
		internal override void ResetState()
		{
			ColonToken = SetToken(ColonToken, new App.Tokens.TypedToken(TokenType.Colon));
			ThisToken = SetToken(ThisToken, new App.Tokens.TypedToken(TokenType.This));
			LeftParenthesisToken = SetToken(LeftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
			RightParenthesisToken = SetToken(RightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
		}
	}
}
