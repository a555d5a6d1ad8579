using SharpRecognize;
using Parsing2;
using s;

namespace Syntax.Accessors
{
	internal class SetAccessorDeclaration : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ISetAccessorDeclaration, ITokenOwner
	{
		public ICodeModelNodes<IAttributeSection> Attributes
		{
			get;
			private set;
		}

		public ITokens ModifierTokens
		{
			get;
			private set;
		}

		public IToken SetToken
		{
			get;
			internal set;
		}

		public IStatementListBody Body
		{
			get;
			private set;
		}

		/// <summary>
		/// Parsed again from ModifierTokens on every read.
		/// </summary>
		public SharpRecognize.Modifiers Modifiers
		{
			get
			{
				return ModifierHelper.ParseModifiers(ModifierTokens);
			}
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit(this);
		}

		/// <summary>
		/// Visits attributes, modifiers, the set keyword, then the body, in source order. Null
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
			if (SetToken != null)
			{
                SetToken.Accept(visitor);
			}
			if (Body != null)
			{
                Body.Accept(visitor);
			}
		}
	}
}
