/*
 * Models the parenthesized list of implicitly typed lambda parameters, as in "(x, y) => x + y":
 * two parenthesis tokens around a comma-separated parameter list. The parentheses are assigned
 * through internal setters and renewed by ResetState. The list passes through the base's
 * SetSeparatedNodes, and VisitChildNodes walks "(", the list and ")" in order, skipping null
 * parts.
 */
namespace CodeModel.AnonymousSignatures
{
	using System;
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using CodeModel.Nodes;

	/// <summary>
	/// ParenthesizedImplicitAnonymousFunctionSignature:
	///   '(' clasp(implicitAnonymousFunctionParameter, ',') ')'
	/// </summary>
	class ParenthesizedImplicitAnonymousFunctionSignatureNode : 
		CodeModelNodeBase,
		IAnonymousFunctionSignature,
		ICodeModelNode,
		ICodeModelNodeOwner,
		IImplicitAnonymousFunctionSignature,
		IParenthesizedImplicitAnonymousFunctionSignature,
		ITokenOwner
	{
		#region Associations

		object leftParenthesisToken;

		public IToken LeftParenthesisToken
		{
			get { return (IToken)leftParenthesisToken; }
			internal set { leftParenthesisToken = value; }
		}

		object parameterList;

		public ISeparatedCodeModelNodes<IImplicitAnonymousFunctionParameter> ParameterList
		{
			get { return (ISeparatedCodeModelNodes<IImplicitAnonymousFunctionParameter>)parameterList; }
			// Comma is the separator type, matching source such as "(x, y)".
			set { parameterList = SetSeparatedNodes(parameterList, value, TokenType.Comma); }
		}

		object rightParenthesisToken;

		public IToken RightParenthesisToken
		{
			get { return (IToken)rightParenthesisToken; }
			internal set { rightParenthesisToken = value; }
		}

		#endregion

		#region ICodeModelNode Members

		public override void Accept(ICodeModelVisitor visitor)
		{
			// Casting to the parenthesized interface picks its own Visit overload among the
			// several signature interfaces this class implements.
			visitor.Visit((IParenthesizedImplicitAnonymousFunctionSignature)this);
		}

		internal override void ResetState()
		{
			leftParenthesisToken = SetToken(leftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
			rightParenthesisToken = SetToken(rightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (leftParenthesisToken != null)
			{
				((IToken)leftParenthesisToken).Accept(visitor);
			}

			// The list must be the concrete SeparatedCodeModelNodes of implicit parameters for the
			// cast below; any other implementation throws InvalidCastException.
			if (parameterList != null)
			{
				((SeparatedCodeModelNodes<IImplicitAnonymousFunctionParameter>)parameterList).Accept(visitor);
			}

			if (rightParenthesisToken != null)
			{
				((IToken)rightParenthesisToken).Accept(visitor);
			}
		}

		#endregion
	}
}
