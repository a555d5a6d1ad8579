/*
 * Represents a ref argument as the Ref token followed by the referenced expression, visited in
 * that order with null slots skipped.
 */
namespace App.Syntax.References
{
	using System.CodeDom;
	using SharpRecognize;
	using App.Tokens;

	internal class RefArgumentNode : global::CodeModel.Nodes.CodeModelNodeBase, IArgument, ICodeModelNode, ICodeModelNodeOwner, IRefArgument, ITokenOwner
	{
		private IToken refToken;
		private IExpression variableReference;

		public IToken RefToken
		{
			get { return refToken; }
			internal set { refToken = value; }
		}

		/// <summary>
		/// Typed as any IExpression; nothing in this node checks that the expression names a
		/// variable.
		/// </summary>
		public IExpression VariableReference
		{
			get { return variableReference; }
			set { variableReference = SetNode(variableReference, value); }
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IRefArgument)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (refToken != null)
			{
				refToken.Accept(visitor);
			}
			if (variableReference != null)
			{
				variableReference.Accept(visitor);
			}
		}

		/// <summary>
		/// Replaces only the token; VariableReference keeps whatever node it held.
		/// </summary>
		internal override void ResetState()
		{
			refToken = SetToken(refToken, new TypedToken(TokenType.Ref));
		}
	}
}
