/*
 * Models one enum member as a code model node, holding a documentation comment token, attribute
 * sections, an identifier token, and an optional "=" token with its value expression. The string
 * properties wrap text in new typed tokens through SetToken. The Expression setter keeps the "="
 * token in step with whether a value is present. VisitChildNodes hands the parts to a visitor in
 * source order: attributes, identifier, "=", then expression.
 */
namespace Declarations
{

#region using
using SharpRecognize;
using SharpRecognize.Implementation;
using Documentation;
using CodeModel.Nodes;
#endregion using

#region EnumMemberDeclaration class
/// <summary>
/// EnumMemberDeclaration</summary>
internal class EnumMemberDeclaration : CodeModelNodeBase, IDocumentedConstruct, ICodeModelNode, ICodeModelNodeOwner, IEnumMemberDeclaration, IHasDocumentationComment, ITokenOwner
{
/// <summary>
/// Set either directly by AppendToken or through the DocumentationComment setter, which goes
/// through SetToken.
/// </summary>
private IToken _DocumentationToken;
private CodeModelNodes<IAttributeSection> _AttributeSectionArray;
private IToken _IdentifierToken;
private IToken _AssignToken;
private IExpression _Expression;

#region EnumMemberDeclaration constructor
/// <summary>
/// Constructor</summary>
public EnumMemberDeclaration()
{
}
#endregion EnumMemberDeclaration constructor

#region IHasDocumentationComment implementation
public IToken DocumentationCommentToken
{
	get
	{
		return _DocumentationToken;
	}
}

/// <summary>
/// Reports the member's identifier text, so it is null while no identifier token is set.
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
		// Gives the token's value as text, or null when no documentation token is attached.
		if (_DocumentationToken != null)
		{
			return _DocumentationToken.GetValue().ToString();
		}
		return null;
	}
	set
	{
		// Null clears the token; any other text is wrapped in a new DocumentationComment typed
		// token.
		_DocumentationToken = SetToken(_DocumentationToken, value == null ? null : new App.Tokens.TypedToken(TokenType.DocumentationComment, value));
	}
}

#endregion IHasDocumentationComment implementation

#region IDocumentedConstruct implementation
public void AppendToken(IToken token)
{
	// Assigns the field directly rather than through SetToken, and a second call replaces the
	// earlier token instead of adding to it.
	_DocumentationToken = token;
}
#endregion IDocumentedConstruct implementation

#region IEnumMemberDeclaration implementation
/// <summary>
/// EnumMemberDeclaration</summary>
public ICodeModelNodes<IAttributeSection> Attributes
{
	get { return _AttributeSectionArray; }
	set { _AttributeSectionArray = SetNodes(_AttributeSectionArray, value); }
}

public IToken IdentifierToken
{
	get { return _IdentifierToken; }
	// Unlike the Identifier setter, this assigns the token as given, without going through
	// SetToken.
	internal set { _IdentifierToken = value; }
}

public IToken AssignToken
{
	get { return _AssignToken; }
	internal set { _AssignToken = value; }
}

/// <summary>
/// Setting a value also adds the "=" before it when there is none; clearing it removes the "=".
/// </summary>
public IExpression Expression
{
	get { return _Expression; }
	set
	{
		// Example: giving member Red a value when it has no "=" creates an Assign token, giving
		// "Red = value"; setting another value later keeps that same "=" token; setting null
		// removes both.
		_Expression = SetNode(_Expression, value);
		if (value == null)
		{
			_AssignToken = SetToken(_AssignToken, (IToken)null);
		}
		else if (_AssignToken == null)
		{
			_AssignToken = SetToken(_AssignToken, new App.Tokens.TypedToken(TokenType.Assign));
		}
	}
}

public string Identifier
{
	get
	{
		if (_IdentifierToken != null)
		{
			return _IdentifierToken.GetValue().ToString();
		}
		return null;
	}
	set
	{
		// Null clears the identifier; any other text is wrapped in a new Identifier typed token.
		_IdentifierToken = SetToken(_IdentifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
	}
}

public override void Accept(ICodeModelVisitor codeModelVisitor)
{
	// The cast selects the visitor overload for enum members.
	codeModelVisitor.Visit((IEnumMemberDeclaration)this);
}
#endregion IEnumMemberDeclaration implementation

#region public override void VisitChildNodes(ICodeModelVisitor codeModelVisitor)
/// <summary>
/// VisitChildNodes</summary>
/// <param name="codeModelVisitor"></param>
public override void VisitChildNodes(ICodeModelVisitor codeModelVisitor)
{
	// The documentation token is not visited here, so a walk over child nodes does not reach it.
	if (_AttributeSectionArray != null)
	{
		_AttributeSectionArray.Accept(codeModelVisitor);
	}

	if (_IdentifierToken != null)
	{
		_IdentifierToken.Accept(codeModelVisitor);
	}

	if (_AssignToken != null)
	{
		_AssignToken.Accept(codeModelVisitor);
	}

	if (_Expression != null)
	{
		_Expression.Accept(codeModelVisitor);
	}
}
#endregion public override void VisitChildNodes(ICodeModelVisitor codeModelVisitor)

#region ResetState method
/// <summary>
/// Does nothing, so a member built in code has no "=" token until Expression is given a value.
/// </summary>
internal override void ResetState()
{
}
#endregion ResetState method

}
#endregion EnumMemberDeclaration class

}
