/*
 * Models the parenthesized, comma-separated explicit parameter list of an anonymous function
 * signature. The two parenthesis tokens and the list are kept in untyped fields and cast on read.
 * The list can be filled in three ways: through the ParameterList setter, by
 * ConvertFormalParameters copying a formal parameter list, or by SetParameters adopting parsed
 * anonymous parameters and logging any that are not explicit. ResetState supplies constructed
 * parenthesis tokens, and VisitChildNodes walks the parts in source order.
 */
namespace CodeModel.AnonymousSignatures
{
	using System;
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using SharpRecognize.Properties;
	using CodeModel.Nodes;
	using CodeModel.AnonymousParameters;
	using CodeModel.ExplicitParameters;
	using Reporting;

	/// <summary>
	/// ExplicitAnonymousFunctionSignature:
	///   '(' clasp(explicitAnonymousFunctionParameter, ',') ')'
	/// </summary>
	class ExplicitAnonymousFunctionSignature : 
		CodeModelNodeBase,
		IAnonymousFunctionSignature,
		ICodeModelNode,
		ICodeModelNodeOwner,
		IExplicitAnonymousFunctionSignature,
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

		public ISeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter> ParameterList
		{
			get { return (ISeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter>)parameterList; }
			set { parameterList = SetSeparatedNodes(parameterList, value, TokenType.Comma); }
		}

		object rightParenthesisToken;

		public IToken RightParenthesisToken
		{
			get { return (IToken)rightParenthesisToken; }
			internal set { rightParenthesisToken = value; }
		}

		#endregion

		/// <summary>
		/// Builds a new parameter node from each fixed parameter's modifier, type and identifier.
		/// Index 0 starts the list with Comma as its separator type, and each later index i is
		/// appended with Separators[i - 1], so n parameters use n - 1 separators. For example,
		/// three parameters use separators 0 and 1. A null list or missing fixed parameters leaves
		/// nodes null.
		/// </summary>
		internal void ConvertFormalParameters(IFormalParameterList list)
		{
			SeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter> nodes = null;

			if (list != null)
			{
				if (list.FixedParameters != null && list.FixedParameters.Items != null)
				{
					for (int i = 0; i < list.FixedParameters.Items.Count; i++)
					{
						ExplicitAnonymousFunctionParameter formalParameter = new ExplicitAnonymousFunctionParameter();
						formalParameter.ModifierToken = list.FixedParameters.Items[i].ModifierToken;
						formalParameter.Type = list.FixedParameters.Items[i].Type;
						formalParameter.IdentifierToken = list.FixedParameters.Items[i].IdentifierToken;

						if (i == 0)
						{
							SeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter>.Start(ref nodes, formalParameter, TokenType.Comma);
						} else {
							SeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter>.Append(ref nodes, list.FixedParameters.Separators[i - 1], formalParameter);
						}
					}
				}
			}

			// Writes the field directly rather than through the ParameterList setter, and replaces
			// any earlier list even when nodes is null.
			parameterList = nodes;
		}

		/// <summary>
		/// Takes its separator type from the source list's SeparatorTokenType rather than fixing it
		/// to Comma, and reuses the existing parameter nodes instead of copying them.
		/// </summary>
		internal void SetParameters(ISeparatedCodeModelNodes<AnonymousFunctionParameter> list, ErrorReporter errorReporter)
		{
			SeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter> nodes = null;
		
			if (list != null && list.Items != null)
			{
				for (int i = 0; i < list.Items.Count; i++)
				{
					object node = list.Items[i];

					if (node is ExplicitAnonymousFunctionParameter)
					{
						// Index i is paired with the separator at i - 1, the one before it in the
						// source list.
						if (i == 0)
						{
							ExplicitAnonymousFunctionParameter typedNode = (ExplicitAnonymousFunctionParameter)node;
							SeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter>.Start(ref nodes, typedNode, list.SeparatorTokenType);
						} else {
							ExplicitAnonymousFunctionParameter typedNode = (ExplicitAnonymousFunctionParameter)node;
							SeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter>.Append(ref nodes, list.Separators[i - 1], typedNode);
						}
					} else {
						// A parameter that is not explicit is logged as error 748 against that
						// node and left out of the list, while the loop goes on to the remaining
						// items.
						errorReporter.Log(748, node, Resources.LocalizedString044(), new object[0]);
					}
				}
			}

			this.parameterList = nodes;
		}

		#region ICodeModelNode Members

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IExplicitAnonymousFunctionSignature)this);
		}

		internal override void ResetState()
		{
			// Only the parentheses are reset; the parameter list is left as it is.
			leftParenthesisToken = SetToken(leftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
			rightParenthesisToken = SetToken(rightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
		}

		/// <summary>
		/// Visits '(' then the parameters then ')', matching the grammar, and skips any part that
		/// is null.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (leftParenthesisToken != null)
			{
				((IToken)leftParenthesisToken).Accept(visitor);
			}

			if (parameterList != null)
			{
				((SeparatedCodeModelNodes<IExplicitAnonymousFunctionParameter>)parameterList).Accept(visitor);
			}

			if (rightParenthesisToken != null)
			{
				((IToken)rightParenthesisToken).Accept(visitor);
			}
		}

		#endregion
	}
}
