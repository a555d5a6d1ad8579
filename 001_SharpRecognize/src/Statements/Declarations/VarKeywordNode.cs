namespace Statements.Declarations
{
	using App.Tokens;
	using SharpRecognize;

	/// <summary>
	/// Node for the implicit local variable type "var".
	/// </summary>
	internal class VarKeywordNode : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, ITokenOwner, IVar
	{
		private IToken varToken;

		public IToken VarToken
		{
			get { return varToken; }
			internal set { varToken = value; }
		}

		/// <summary>
		/// A var node built in code gets its keyword.
		/// </summary>
		internal override void ResetState()
		{
			varToken = SetToken(varToken, new TypedToken(TokenType.Var));
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IVar)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The keyword is the only part; it is skipped when null.
			if (varToken != null)
			{
				varToken.Accept(visitor);
			}
		}
	}
}
