/*
 * Models a delegate declaration as a node that keeps each source token and child node, so the
 * declaration can be walked or rebuilt token by token. These parts are the modifiers, keyword,
 * return type, name, type parameters, parentheses, parameters and constraints. Most parts are
 * exposed in two ways: token properties with internal setters, and string or flag views such as
 * Identifier, Modifiers and DocumentationComment that convert to and from tokens on each access.
 * Accept dispatches to the delegate overload of the visitor, and VisitChildNodes then visits the
 * parts in order. Construct and DocumentationComment expose the name and comment text to
 * documentation handling.
 */
using System;
using System.CodeDom.Compiler;
using SharpRecognize;
namespace CodeModel.Declarations
{
	internal class DelegateDeclaration :
		CodeModel.Declarations.TerminatorNode,
		Documentation.IDocumentedConstruct,
		IClassMemberDeclaration,
		ICodeModelNode,
		ICodeModelNodeOwner,
		IDelegateDeclaration,
		IHasDocumentationComment,
		INamespaceMemberDeclaration,
		IStructMemberDeclaration,
		ITokenOwner,
		ITypeDeclaration
	{
		public SharpRecognize.IToken DocumentationCommentToken
		{
			get
			{
				return ( SharpRecognize.IToken )documentationCommentToken;
			}
		}
		/// <summary>
		/// This replaces rather than adds, so a second call discards the token stored by the first.
		/// The value is stored directly, without going through SetToken as the DocumentationComment
		/// setter does.
		/// </summary>
		public void AppendToken (SharpRecognize.IToken value)
		{
			documentationCommentToken = value;
		}
		public string Construct
		{
			get
			{
				// This has the same value as Identifier, so it is null while the declaration has
				// no identifier token.
				return Identifier;
			}
		}
		public string DocumentationComment
		{
			get
			{
				// The result is null when no comment token is stored; otherwise it is the token's
				// value converted with ToString.
				if ( documentationCommentToken is null )
				{
					return null;
				}
				return ( ( SharpRecognize.IToken )documentationCommentToken ).GetValue().ToString();
			}
			set
			{
				// A null string clears the token. Any other string is wrapped in a new
				// documentation comment token.
				documentationCommentToken = SetToken( documentationCommentToken, value is null ? null : new App.Tokens.TypedToken( SharpRecognize.TokenType.DocumentationComment, value ) );
			}
		}
		public SharpRecognize.ITokens ModifierTokens
		{
			get
			{
				return ( SharpRecognize.ITokens )modifierTokens;
			}
			internal set
			{
				modifierTokens = value;
			}
		}
		public SharpRecognize.IToken DelegateToken
		{
			get
			{
				return ( SharpRecognize.IToken )delegateToken;
			}
			internal set
			{
				delegateToken = value;
			}
		}
		public SharpRecognize.IReturnType Type
		{
			get
			{
				return ( SharpRecognize.IReturnType )type;
			}
			set
			{
				type = SetNode( type, value );
			}
		}
		public SharpRecognize.IToken IdentifierToken
		{
			get
			{
				return ( SharpRecognize.IToken )identifierToken;
			}
			internal set
			{
				identifierToken = value;
			}
		}
		public SharpRecognize.ITypeParameterList TypeParameterList
		{
			get
			{
				return ( SharpRecognize.ITypeParameterList )typeParameterList;
			}
			set
			{
				typeParameterList = SetNode( typeParameterList, value );
			}
		}
		public SharpRecognize.IToken LeftParenthesisToken
		{
			get
			{
				return ( SharpRecognize.IToken )leftParenthesisToken;
			}
			internal set
			{
				leftParenthesisToken = value;
			}
		}
		public SharpRecognize.IFormalParameterList ParameterList
		{
			get
			{
				return ( SharpRecognize.IFormalParameterList )parameterList;
			}
			set
			{
				parameterList = SetNode( parameterList, value );
			}
		}
		public SharpRecognize.IToken RightParenthesisToken
		{
			get
			{
				return ( SharpRecognize.IToken )rightParenthesisToken;
			}
			internal set
			{
				rightParenthesisToken = value;
			}
		}
		public SharpRecognize.ICodeModelNodes<SharpRecognize.ITypeParameterConstraintsClause> ConstraintsClauses
		{
			get
			{
				return ( SharpRecognize.ICodeModelNodes<SharpRecognize.ITypeParameterConstraintsClause> )constraintsClauses;
			}
			set
			{
				constraintsClauses = SetNodes( constraintsClauses, value );
			}
		}
		public SharpRecognize.Modifiers Modifiers
		{
			get
			{
				// The flags are parsed from the modifier tokens on every read rather than cached,
				// so they always reflect the current token list.
				return Parsing.ModifierHelper.ParseModifiers( ( SharpRecognize.ITokens )modifierTokens );
			}
			set
			{
				// A fresh list is built from the flags, starting from null and filled by
				// reference. It then replaces the old modifier tokens as a whole.
				Tokens.Lists.CodeModelNodeList tokens = null;
				Parsing.ModifierHelper.AddModifierItems( ref tokens, value );
				modifierTokens = SetTokens( modifierTokens, tokens );
			}
		}
		public string Identifier
		{
			get
			{
				// The getter returns null only when no identifier token exists. Unlike the
				// DocumentationComment setter, the setter below always stores a new token, even
				// when given null.
				if ( identifierToken is null )
				{
					return null;
				}
				return ( ( SharpRecognize.IToken )identifierToken ).GetValue().ToString();
			}
			set
			{
				identifierToken = SetToken( identifierToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.Identifier, value ) );
			}
		}
		public override void Accept( SharpRecognize.ICodeModelVisitor visitor )
		{
			// The explicit cast selects the delegate overload of Visit.
			visitor.Visit( ( SharpRecognize.IDelegateDeclaration )this );
		}

		/// <summary>
		/// Walks the parts in source order. attributeSections comes first, then the modifiers, the delegate
		/// keyword, the return type, the name, the type parameters, "(", the parameters, ")" and
		/// the constraints clauses, with semicolonToken last. The documentation comment token is not visited.
		/// Null parts are skipped.
		/// </summary>
		public override void VisitChildNodes( SharpRecognize.ICodeModelVisitor visitor )
		{
			{
				if ( attributeSections is object )
				{
					attributeSections.Accept( visitor );
				}
			}
			{
				if ( modifierTokens is object )
				{
					( ( Tokens.Lists.CodeModelNodeList )modifierTokens ).Accept( visitor );
				}
			}
			{
				if ( delegateToken is object )
				{
					DelegateToken.Accept( visitor );
				}
			}
			{
				if ( type is object )
				{
					( ( SharpRecognize.ICodeModelNode )type ).Accept( visitor );
				}
			}
			{
				if ( identifierToken is object )
				{
					IdentifierToken.Accept( visitor );
				}
			}
			{
				if ( typeParameterList is object )
				{
					( ( SharpRecognize.ICodeModelNode )typeParameterList ).Accept( visitor );
				}
			}
			{
				if ( leftParenthesisToken is object )
				{
					LeftParenthesisToken.Accept( visitor );
				}
			}
			{
				if ( parameterList is object )
				{
					( ( SharpRecognize.ICodeModelNode )parameterList ).Accept( visitor );
				}
			}
			{
				if ( rightParenthesisToken is object )
				{
					RightParenthesisToken.Accept( visitor );
				}
			}
			{
				// The stored constraints value must be the concrete CodeModelNodes implementation,
				// since it is cast to that class before Accept is called. Any other
				// ICodeModelNodes implementation would throw here.
				if ( constraintsClauses is object )
				{
					( ( SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.ITypeParameterConstraintsClause> )constraintsClauses ).Accept( visitor );
				}
			}
			{
				if ( semicolonToken is object )
				{
					semicolonToken.Accept( visitor );
				}
			}
		}
		/// <summary>
		/// A declaration made in code gets its keyword, its parentheses and its closing semicolon.
		/// </summary>
		internal override void ResetState()
		{
			delegateToken = SetToken( delegateToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.Delegate ) );
			leftParenthesisToken = SetToken( leftParenthesisToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.LeftParenthesis ) );
			rightParenthesisToken = SetToken( rightParenthesisToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.RightParenthesis ) );
			semicolonToken = SetToken( semicolonToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.Semicolon ) );
		}
#region Private Fields
		/// <summary>
		/// Each part is held as object and cast to its interface by the property getters.
		/// modifierTokens holds a CodeModelNodeList, which VisitChildNodes casts to directly.
		/// </summary>
		private object documentationCommentToken;
		private object modifierTokens;
		private object delegateToken;
		private object type;
		private object identifierToken;
		private object typeParameterList;
		private object leftParenthesisToken;
		private object parameterList;
		private object rightParenthesisToken;
		private object constraintsClauses;
#endregion
	}
}
