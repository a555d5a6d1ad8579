namespace App.ConstantDeclarations
{
	using App.Tokens;
	using SharpRecognize;
	using SharpRecognize.Implementation;

	/// <summary>
	/// Node for a local constant declaration without its semicolon: "const type declarators".
	/// </summary>
	internal class LocalConstantDeclaration : global::CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ILocalConstantDeclaration, ITokenOwner
	{
		private IToken constToken;
		private IType type;
		private SeparatedCodeModelNodes<IConstantDeclarator> declarators;

		public IToken ConstToken
		{
			get { return constToken; }
			internal set { constToken = value; }
		}

		public IType Type
		{
			get { return type; }
			set { type = SetNode(type, value); }
		}

		public ISeparatedCodeModelNodes<IConstantDeclarator> Declarators
		{
			get { return declarators; }
			set { declarators = SetSeparatedNodes(declarators, value, TokenType.Comma); }
		}

		/// <summary>
		/// A local constant declaration built in code gets its const keyword.
		/// </summary>
		internal override void ResetState()
		{
			constToken = SetToken(constToken, new TypedToken(TokenType.Const));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ILocalConstantDeclaration)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: const, type, then the declarators with their commas. A null part is
			// skipped.
			if (constToken != null)
			{
				constToken.Accept(visitor);
			}
			if (type != null)
			{
				type.Accept(visitor);
			}
			if (declarators != null)
			{
				declarators.Accept(visitor);
			}
		}
	}
}
