namespace Statements.Declarations
{
	using SharpRecognize;
	using SharpRecognize.Implementation;

	/// <summary>
	/// Node for a local variable declaration without its semicolon: a type (or var) and one or
	/// more comma-separated declarators. It also serves as a for initializer and as the resource
	/// of a using statement.
	/// </summary>
	internal class LocalVariableDeclarationNode : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IForInitializer, ILocalVariableDeclaration, IResourceAcquisition, ITokenOwner
	{
		private ILocalVariableType type;
		private SeparatedCodeModelNodes<ILocalVariableDeclarator> declarators;

		public ILocalVariableType Type
		{
			get { return type; }
			set { type = SetNode(type, value); }
		}

		public ISeparatedCodeModelNodes<ILocalVariableDeclarator> Declarators
		{
			get { return declarators; }
			set { declarators = SetSeparatedNodes(declarators, value, TokenType.Comma); }
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ILocalVariableDeclaration)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Source order: type, then the declarators with their commas. A null part is skipped.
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
