namespace Initializers
{
	using App.Tokens;
	using SharpRecognize;
	using SharpRecognize.Implementation;

	/// <summary>
	/// Node for an array initializer: "{ a, b, c }", with an optional comma after the last element.
	/// </summary>
	internal class ArrayInitializerNode : CodeModel.Nodes.CodeModelNodeBase, IArrayInitializer, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableInitializer, ITokenOwner, IVariableInitializer
	{
		private IToken leftBraceToken;
		private SeparatedCodeModelNodes<IVariableInitializer> initializerList;
		private IToken commaToken;
		private IToken rightBraceToken;

		public IToken LeftBraceToken
		{
			get { return leftBraceToken; }
			internal set { leftBraceToken = value; }
		}

		public ISeparatedCodeModelNodes<IVariableInitializer> InitializerList
		{
			get { return initializerList; }
			set { initializerList = SetSeparatedNodes(initializerList, value, TokenType.Comma); }
		}

		public IToken CommaToken
		{
			get { return commaToken; }
			internal set { commaToken = value; }
		}

		public IToken RightBraceToken
		{
			get { return rightBraceToken; }
			internal set { rightBraceToken = value; }
		}

		/// <summary>
		/// An array initializer built in code gets its two braces; the trailing comma is left out.
		/// </summary>
		internal override void ResetState()
		{
			leftBraceToken = SetToken(leftBraceToken, new TypedToken(TokenType.LeftBrace));
			rightBraceToken = SetToken(rightBraceToken, new TypedToken(TokenType.RightBrace));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IArrayInitializer)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: left brace, elements with their commas, trailing comma, right brace.
			// A null part is skipped.
			if (leftBraceToken != null)
			{
				leftBraceToken.Accept(visitor);
			}
			if (initializerList != null)
			{
				initializerList.Accept(visitor);
			}
			if (commaToken != null)
			{
				commaToken.Accept(visitor);
			}
			if (rightBraceToken != null)
			{
				rightBraceToken.Accept(visitor);
			}
		}
	}
}
