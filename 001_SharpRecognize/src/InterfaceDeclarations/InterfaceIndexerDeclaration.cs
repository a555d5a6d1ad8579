/*
 * Syntax-tree node for an indexer declared inside an interface, covering attributes, an optional
 * new modifier, the type, this, the bracketed parameter list and the braced accessors.
 * Operand-like children are set through SetNode or SetNodes, and punctuation tokens are stored
 * directly or rebuilt by ResetState. BuildAccessors checks a parsed accessor pair against
 * interface rules, reports each violation, and then stores an AccessorBuilder in the accessor
 * slot. The New token and the Modifiers property share one field, so either one can be used to
 * change it.
 */
namespace InterfaceDeclarations
{
	using System;
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using SharpRecognize.Properties;

	internal class InterfaceIndexerDeclaration : CodeModel.Nodes.CodeModelNodeBase, Documentation.IDocumentedConstruct, IInterfaceIndexerDeclaration
	{
		/// <summary>
		/// Documentation comment token. VisitChildNodes never visits it, so visitors reach it only
		/// through the properties below.
		/// </summary>
		private object _documentationCommentToken;
		private object _attributes;
		private object _newToken;
		private object _type;
		private object _thisToken;
		private object _leftBracketToken;
		private object _parameterList;
		private object _rightBracketToken;
		private object _leftBraceToken;
		private object _accessors;
		private object _rightBraceToken;

		public IToken DocumentationCommentToken
		{
			get
			{
				return (IToken)_documentationCommentToken;
			}
		}

		/// <summary>
		/// This overwrites any earlier token, so only the most recent token passed in is kept.
		/// </summary>
		public void AppendToken(IToken token)
		{
			_documentationCommentToken = token;
		}

		public string Construct
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Reads null when no token is present. Assigning null passes null to SetToken rather than
		/// an empty comment token.
		/// </summary>
		public string DocumentationComment
		{
			get
			{
				if (_documentationCommentToken == null)
				{
					return null;
				}
				return ((IToken)_documentationCommentToken).GetValue().ToString();
			}
			set
			{
				_documentationCommentToken = SetToken(_documentationCommentToken, value == null ? null : new App.Tokens.TypedToken(TokenType.DocumentationComment, value));
			}
		}

		public ICodeModelNodes<IAttributeSection> Attributes
		{
			get
			{
				return (ICodeModelNodes<IAttributeSection>)_attributes;
			}
			set
			{
				_attributes = SetNodes(_attributes, value);
			}
		}

		public IToken NewToken
		{
			get
			{
				return (IToken)_newToken;
			}
			internal set
			{
				_newToken = value;
			}
		}

		public IType Type
		{
			get
			{
				return (IType)_type;
			}
			set
			{
				_type = SetNode(_type, value);
			}
		}

		public IToken ThisToken
		{
			get
			{
				return (IToken)_thisToken;
			}
			internal set
			{
				_thisToken = value;
			}
		}

		public IToken LeftBracketToken
		{
			get
			{
				return (IToken)_leftBracketToken;
			}
			internal set
			{
				_leftBracketToken = value;
			}
		}

		public IFormalParameterList ParameterList
		{
			get
			{
				return (IFormalParameterList)_parameterList;
			}
			set
			{
				_parameterList = SetNode(_parameterList, value);
			}
		}

		public IToken RightBracketToken
		{
			get
			{
				return (IToken)_rightBracketToken;
			}
			internal set
			{
				_rightBracketToken = value;
			}
		}

		public IToken LeftBraceToken
		{
			get
			{
				return (IToken)_leftBraceToken;
			}
			internal set
			{
				_leftBraceToken = value;
			}
		}

		public IInterfaceAccessors Accessors
		{
			get
			{
				return (IInterfaceAccessors)_accessors;
			}
			set
			{
				_accessors = SetNode(_accessors, value);
			}
		}

		/// <summary>
		/// Validation does not stop at the first error. Every rule that fails is reported, and the
		/// builder is still produced and stored. The accessors argument must be non-null because it
		/// is dereferenced immediately.
		/// </summary>
		internal void BuildAccessors(IAccessorDeclarations accessors, Reporting.ErrorReporter errorReporter, string fileName)
		{
			// Error 548 is reported when neither a get nor a set accessor is present.
			if (accessors.Get == null && accessors.Set == null)
			{
				errorReporter.ReportNodeError(548, accessors, Resources.LocalizedString035(), new object[] { string.Format("", fileName) });
			}
			// An accessor with a body other than an empty statement-list body fails error 531. Get
			// and set are checked separately, so a pair where both have bodies reports 531 twice.
			if (accessors.Get != null && accessors.Get.Body != null && !(accessors.Get.Body is IEmptyStatementListBody))
			{
				errorReporter.ReportNodeError(531, accessors, Resources.LocalizedString034(), new object[] { string.Format("", fileName) });
			}
			if (accessors.Set != null && accessors.Set.Body != null && !(accessors.Set.Body is IEmptyStatementListBody))
			{
				errorReporter.ReportNodeError(531, accessors, Resources.LocalizedString034(), new object[] { string.Format("", fileName) });
			}
			InterfaceDeclarations.AccessorBuilder builder = new InterfaceDeclarations.AccessorBuilder();
			if (accessors.Get != null)
			{
				builder.GetAttributes = accessors.Get.Attributes;
				builder.GetToken = accessors.Get.GetToken;
				// The semicolon is captured only for an empty statement-list body. Any other body
				// leaves GetSemicolonToken unset.
				if (accessors.Get.Body is IEmptyStatementListBody)
				{
					builder.GetSemicolonToken = ((IEmptyStatementListBody)accessors.Get.Body).SemicolonToken;
				}
			}
			if (accessors.Set != null)
			{
				builder.SetAttributes = accessors.Set.Attributes;
				builder.SetToken = accessors.Set.SetToken;
				if (accessors.Set.Body is IEmptyStatementListBody)
				{
					builder.SetSemicolonToken = ((IEmptyStatementListBody)accessors.Set.Body).SemicolonToken;
				}
			}
			// ReverseOrder is copied so that the builder keeps the order in which get and set
			// appeared.
			builder.ReverseOrder = accessors.ReverseOrder;
			// The builder is assigned to the field directly, which bypasses the SetNode call in
			// the Accessors setter.
			_accessors = builder;
		}

		public IToken RightBraceToken
		{
			get
			{
				return (IToken)_rightBraceToken;
			}
			internal set
			{
				_rightBraceToken = value;
			}
		}

		/// <summary>
		/// New is the only modifier this node represents. For example, setting New combined with
		/// another flag creates a New token, and the other flag is dropped, so reading Modifiers
		/// afterward returns just New.
		/// </summary>
		public Modifiers Modifiers
		{
			get
			{
				if (_newToken == null)
				{
					return Modifiers.None;
				}
				return Modifiers.New;
			}
			set
			{
				_newToken = SetToken(_newToken, (value & Modifiers.New) == Modifiers.New ? new App.Tokens.TypedToken(TokenType.New) : null);
			}
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IInterfaceIndexerDeclaration)this);
		}

		/// <summary>
		/// Children are visited in declaration order, from attributes through the closing brace,
		/// and null slots are skipped.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (_attributes != null)
			{
				((CodeModelNodes<IAttributeSection>)_attributes).Accept(visitor);
			}
			if (_newToken != null)
			{
				((IToken)_newToken).Accept(visitor);
			}
			if (_type != null)
			{
				((ICodeModelNode)_type).Accept(visitor);
			}
			if (_thisToken != null)
			{
				((IToken)_thisToken).Accept(visitor);
			}
			if (_leftBracketToken != null)
			{
				((IToken)_leftBracketToken).Accept(visitor);
			}
			if (_parameterList != null)
			{
				((ICodeModelNode)_parameterList).Accept(visitor);
			}
			if (_rightBracketToken != null)
			{
				((IToken)_rightBracketToken).Accept(visitor);
			}
			if (_leftBraceToken != null)
			{
				((IToken)_leftBraceToken).Accept(visitor);
			}
			if (_accessors != null)
			{
				((ICodeModelNode)_accessors).Accept(visitor);
			}
			if (_rightBraceToken != null)
			{
				((IToken)_rightBraceToken).Accept(visitor);
			}
		}

		/// <summary>
		/// Only the fixed punctuation tokens are rebuilt here. The New token, the documentation
		/// comment and the child nodes keep their current values.
		/// </summary>
		internal override void ResetState()
		{
			_thisToken = SetToken(_thisToken, new App.Tokens.TypedToken(TokenType.This));
			_leftBracketToken = SetToken(_leftBracketToken, new App.Tokens.TypedToken(TokenType.LeftBracket));
			_rightBracketToken = SetToken(_rightBracketToken, new App.Tokens.TypedToken(TokenType.RightBracket));
			_leftBraceToken = SetToken(_leftBraceToken, new App.Tokens.TypedToken(TokenType.LeftBrace));
			_rightBraceToken = SetToken(_rightBraceToken, new App.Tokens.TypedToken(TokenType.RightBrace));
		}
	}
}
