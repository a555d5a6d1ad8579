/*
 * Models a set accessor as a syntax node with attribute sections, modifier tokens, the set keyword
 * token and a statement body. Children are assigned through the base helpers, a visitor walks them
 * in source order, and ResetState restores a fresh set keyword token.
 */
using SharpRecognize;
using Parsing;
using CodeModel.Nodes;

namespace Syntax.Accessors
{
	internal class SetAccessorDeclaration : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ISetAccessorDeclaration, ITokenOwner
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

		public IToken SetToken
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
		/// Modifiers are not stored: the getter parses them from ModifierTokens on each read, and
		/// the setter builds a new token list from the flags and installs it through SetTokens.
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
			visitor.Visit((ISetAccessorDeclaration)this);
		}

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
			if (SetToken != null)
			{
                SetToken.Accept(visitor);
			}
			if (Body != null)
			{
                Body.Accept(visitor);
			}
		}

		internal override void ResetState()
		{
			// The property named SetToken hides the inherited SetToken method, so the base
			// qualifier is needed to reach the method.
			SetToken = base.SetToken(SetToken, new App.Tokens.TypedToken(TokenType.Set));
		}
	}
}
