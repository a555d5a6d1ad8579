namespace App.Syntax.References
{
	using SharpRecognize;
	using App.Tokens;

	/// <summary>
	/// Node for an "out x" argument. The referenced variable is held as a general IExpression.
	/// </summary>
	internal class OutArgument : global::CodeModel.Nodes.CodeModelNodeBase, IArgument, ICodeModelNode, ICodeModelNodeOwner, IOutArgument, ITokenOwner
	{
		private IToken outToken;
		private IExpression variableReference;

		public IToken OutToken
		{
			get { return outToken; }
			internal set { outToken = value; }
		}

		public IExpression VariableReference
		{
			get { return variableReference; }
			set { variableReference = SetNode(variableReference, value); }
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			// The cast selects the IOutArgument overload of Visit, not the one for a plain
			// argument.
			visitor.Visit((IOutArgument)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The out keyword is visited before the expression, matching source order. Null parts
			// are skipped.
			if (outToken != null)
			{
				outToken.Accept(visitor);
			}
			if (variableReference != null)
			{
				variableReference.Accept(visitor);
			}
		}

		internal override void ResetState()
		{
			outToken = SetToken(outToken, new TypedToken(TokenType.Out));
		}
	}
}
