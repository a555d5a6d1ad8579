/*
 * Holds the parts of an interface method declaration in source order and hands them to visitors.
 * Each part sits in an object field and is cast on read. Node-valued parts are set through SetNode
 * or SetNodes. The string and flag views Identifier, DocumentationComment and Modifiers are turned
 * into new typed tokens. Tokens built by the parser come in through internal setters or
 * InitializeFromSource. ResetState puts fresh parenthesis and semicolon tokens in place.
 */
namespace Parsing.Members
{
	using System;
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using App.Tokens;

	/// <summary>
	/// A method member of an interface: "new? ReturnType Name&lt;T&gt;(parameters) constraints;".
	/// </summary>
	internal class InterfaceMethodDeclaration : CodeModel.Nodes.CodeModelNodeBase, Documentation.IDocumentedConstruct, IInterfaceMethodDeclaration
	{
		/// <summary>
		/// VisitChildNodes never visits this token, so the documentation comment is reached only
		/// through DocumentationCommentToken and DocumentationComment.
		/// </summary>
		private object _documentationCommentToken;
		private object _attributes;
		private object _newToken;
		private object _type;
		private object _identifierToken;
		private object _typeParameterList;
		private object _leftParenthesisToken;
		private object _parameterList;
		private object _rightParenthesisToken;
		private object _constraintsClauses;
		private object _semicolonToken;

		public IToken DocumentationCommentToken
		{
			get
			{
				return (IToken)_documentationCommentToken;
			}
		}

		public void AppendToken(IToken token)
		{
			// Overwrites any earlier token rather than adding to it, and bypasses SetToken, unlike
			// the DocumentationComment setter.
			_documentationCommentToken = token;
		}

		/// <summary>
		/// The construct is named by the method identifier, so it is null while no identifier token
		/// is set.
		/// </summary>
		public string Construct
		{
			get
			{
				return Identifier;
			}
		}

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
				// Null is passed to SetToken in place of a token; any other text is wrapped in a
				// new DocumentationComment token.
				_documentationCommentToken = SetToken(_documentationCommentToken, value == null ? null : new TypedToken(TokenType.DocumentationComment, value));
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

		public IReturnType Type
		{
			get
			{
				return (IReturnType)_type;
			}
			set
			{
				_type = SetNode(_type, value);
			}
		}

		public IToken IdentifierToken
		{
			get
			{
				return (IToken)_identifierToken;
			}
		}

		public ITypeParameterList TypeParameterList
		{
			get
			{
				return (ITypeParameterList)_typeParameterList;
			}
			set
			{
				_typeParameterList = SetNode(_typeParameterList, value);
			}
		}

		/// <summary>
		/// Takes the name and the type parameter list that the parser read together. A null info
		/// leaves both unchanged. FirstSlot holds the name, as a member name (whose identifier is
		/// kept) or as the identifier token itself; SecondSlot holds the type parameter list.
		/// </summary>
		internal void InitializeFromSource(Flags.AttributeSection info)
		{
			if (info != null)
			{
				IMemberName memberName = info.FirstSlot as IMemberName;
				// If FirstSlot is a member name, only its identifier token is kept and the member
				// name node itself is dropped; otherwise FirstSlot is stored as the identifier
				// directly. Neither field goes through SetToken or SetNode here.
				_identifierToken = memberName != null ? memberName.IdentifierToken : info.FirstSlot;
				// SecondSlot is taken even when it is null, so a name read without type parameters
				// clears an earlier type parameter list.
				_typeParameterList = info.SecondSlot;
			}
		}

		public IToken LeftParenthesisToken
		{
			get
			{
				return (IToken)_leftParenthesisToken;
			}
			internal set
			{
				_leftParenthesisToken = value;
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

		public IToken RightParenthesisToken
		{
			get
			{
				return (IToken)_rightParenthesisToken;
			}
			internal set
			{
				_rightParenthesisToken = value;
			}
		}

		public ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses
		{
			get
			{
				return (ICodeModelNodes<ITypeParameterConstraintsClause>)_constraintsClauses;
			}
			set
			{
				_constraintsClauses = SetNodes(_constraintsClauses, value);
			}
		}

		public IToken SemicolonToken
		{
			get
			{
				return (IToken)_semicolonToken;
			}
			internal set
			{
				_semicolonToken = value;
			}
		}

		public string Identifier
		{
			get
			{
				if (_identifierToken == null)
				{
					return null;
				}
				// The name is the identifier token's value as a string; Construct reads it through
				// this property.
				return ((IToken)_identifierToken).GetValue().ToString();
			}
			set
			{
				_identifierToken = SetToken(_identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value));
			}
		}

		/// <summary>
		/// Only the new modifier can be given on an interface member.
		/// </summary>
		public Modifiers Modifiers
		{
			get
			{
				// Read from the presence of the new token alone: any token there means New, and no
				// token means None.
				if (_newToken == null)
				{
					return Modifiers.None;
				}
				return Modifiers.New;
			}
			set
			{
				// Only the New bit of value is tested and other flags are ignored. A value
				// carrying New plus anything else gives a fresh new token, and one without New
				// clears it.
				_newToken = SetToken(_newToken, (value & Modifiers.New) == Modifiers.New ? new TypedToken(TokenType.New) : null);
			}
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IInterfaceMethodDeclaration)this);
		}

		/// <summary>
		/// Children are visited in source order, from the attributes through to the semicolon;
		/// absent parts are skipped.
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
			if (_identifierToken != null)
			{
				((IToken)_identifierToken).Accept(visitor);
			}
			if (_typeParameterList != null)
			{
				((ICodeModelNode)_typeParameterList).Accept(visitor);
			}
			if (_leftParenthesisToken != null)
			{
				((IToken)_leftParenthesisToken).Accept(visitor);
			}
			if (_parameterList != null)
			{
				((ICodeModelNode)_parameterList).Accept(visitor);
			}
			if (_rightParenthesisToken != null)
			{
				((IToken)_rightParenthesisToken).Accept(visitor);
			}
			if (_constraintsClauses != null)
			{
				((CodeModelNodes<ITypeParameterConstraintsClause>)_constraintsClauses).Accept(visitor);
			}
			if (_semicolonToken != null)
			{
				((IToken)_semicolonToken).Accept(visitor);
			}
		}

		internal override void ResetState()
		{
			// Fresh tokens replace the fixed punctuation, while name, type, parameters,
			// constraints and attributes are left unchanged.
			_leftParenthesisToken = SetToken(_leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
			_rightParenthesisToken = SetToken(_rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
			_semicolonToken = SetToken(_semicolonToken, new TypedToken(TokenType.Semicolon));
		}
	}
}
