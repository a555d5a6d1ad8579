using SharpRecognize;
using Parsing;
using CodeModel.Nodes;

namespace Syntax.Accessors
{
	/// <summary>
	/// The get accessor of a property or indexer: attributes, modifiers, the get keyword and the
	/// body (a block, or an empty body for ";").
	/// </summary>
	internal class GetAccessorDeclaration : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IGetAccessorDeclaration, ITokenOwner
	{
		private SharpRecognize.Implementation.CodeModelNodes<IAttributeSection> attributes;

		private IStatementListBody body;

		public ICodeModelNodes<IAttributeSection> Attributes
		{
			get { return attributes; }
			set { attributes = SetNodes(attributes, value); }
		}

		public ITokens ModifierTokens
		{
			get;
			internal set;
		}

		public IToken GetToken
		{
			get;
			internal set;
		}

		public IStatementListBody Body
		{
			get { return body; }
			set { body = SetNode(body, value); }
		}

		/// <summary>
		/// Parsed again from ModifierTokens on every read; setting it rebuilds ModifierTokens.
		/// </summary>
		public SharpRecognize.Modifiers Modifiers
		{
			get
			{
				return ModifierHelper.ParseModifiers(ModifierTokens);
			}
			set
			{
				global::Tokens.Lists.CodeModelNodeList tokens = null;
				ModifierHelper.AddModifierItems(ref tokens, value);
				ModifierTokens = SetTokens(ModifierTokens, tokens);
			}
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IGetAccessorDeclaration)this);
		}

		/// <summary>
		/// Visits attributes, modifiers, the get keyword, then the body, in source order. Null
		/// parts are skipped.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (Attributes != null)
			{
				Attributes.Accept(visitor);
			}
			if (ModifierTokens != null)
			{
				ModifierTokens.Accept(visitor);
			}
			if (GetToken != null)
			{
				GetToken.Accept(visitor);
			}
			if (Body != null)
			{
				Body.Accept(visitor);
			}
		}

		internal override void ResetState()
		{
			GetToken = SetToken(GetToken, new App.Tokens.TypedToken(TokenType.Get));
		}
	}
}
