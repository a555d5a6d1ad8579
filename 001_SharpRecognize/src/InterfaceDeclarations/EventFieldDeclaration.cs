/*
 * Models an interface event declaration as a node. Its parts are the documentation comment,
 * attributes, new, event, type, name and semicolon, each kept in an object field and cast back to
 * its interface on read. The parser fills tokens through the internal setters. Code that builds a
 * declaration calls ResetState for the event keyword and semicolon, then uses the string and value
 * setters, which make their tokens through SetToken, SetNode and SetNodes. Accept dispatches as an
 * interface event declaration, and VisitChildNodes walks the parts in source order.
 */
namespace InterfaceDeclarations
{
	using System;
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using App.Tokens;

	/// <summary>
	/// An event member of an interface: "new? event Type Name;".
	/// </summary>
	internal class EventFieldDeclaration : CodeModel.Nodes.CodeModelNodeBase, Documentation.IDocumentedConstruct, IInterfaceEventDeclaration
	{
		private object _documentationCommentToken;
		private object _attributes;
		private object _newToken;
		private object _eventToken;
		private object _type;
		private object _identifierToken;
		private object _semicolonToken;

		public IToken DocumentationCommentToken
		{
			get
			{
				return (IToken)_documentationCommentToken;
			}
		}

		/// <summary>
		/// Stores the given token as the documentation comment as it is, replacing any earlier one,
		/// without going through SetToken.
		/// </summary>
		public void AppendToken(IToken token)
		{
			_documentationCommentToken = token;
		}

		/// <summary>
		/// The construct is named by the event identifier, so it is null while no identifier token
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
				// A null value clears the comment token; any other string becomes a new
				// documentation comment token.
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

		public IToken EventToken
		{
			get
			{
				return (IToken)_eventToken;
			}
			internal set
			{
				_eventToken = value;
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

		public IToken IdentifierToken
		{
			get
			{
				return (IToken)_identifierToken;
			}
			internal set
			{
				_identifierToken = value;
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
				return ((IToken)_identifierToken).GetValue().ToString();
			}
			set
			{
				// Setting null removes the name token, which also makes Construct return null.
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
				if (_newToken == null)
				{
					return Modifiers.None;
				}
				return Modifiers.New;
			}
			set
			{
				// Only the New flag is tested. New | Static gives a new token and drops Static,
				// while None clears the token.
				_newToken = SetToken(_newToken, (value & Modifiers.New) == Modifiers.New ? new TypedToken(TokenType.New) : null);
			}
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IInterfaceEventDeclaration)this);
		}

		/// <summary>
		/// Children are visited in source order: attributes, new, event, type, name, semicolon;
		/// absent parts are skipped.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The documentation comment token is not among the children visited here.
			if (_attributes != null)
			{
				((CodeModelNodes<IAttributeSection>)_attributes).Accept(visitor);
			}
			if (_newToken != null)
			{
				((IToken)_newToken).Accept(visitor);
			}
			if (_eventToken != null)
			{
				((IToken)_eventToken).Accept(visitor);
			}
			if (_type != null)
			{
				((ICodeModelNode)_type).Accept(visitor);
			}
			if (_identifierToken != null)
			{
				((IToken)_identifierToken).Accept(visitor);
			}
			if (_semicolonToken != null)
			{
				((IToken)_semicolonToken).Accept(visitor);
			}
		}

		internal override void ResetState()
		{
			// Only the keyword and semicolon are made here; the type and the name stay unset until
			// they are given.
			_eventToken = SetToken(_eventToken, new TypedToken(TokenType.Event));
			_semicolonToken = SetToken(_semicolonToken, new TypedToken(TokenType.Semicolon));
		}
	}
}
