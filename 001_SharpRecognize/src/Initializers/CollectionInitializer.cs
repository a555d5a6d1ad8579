/*
 * Models a braced, comma-separated list of expressions used as an element initializer. The
 * expression list goes through SetSeparatedNodes with Comma as the separator kind. The brace
 * tokens are either set internally or created fresh by ResetState. Visitors are dispatched as a
 * nested element initializer and walk left brace, list, then right brace.
 */
namespace Initializers
{
#region using
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;
#endregion using

#region CollectionInitializer class
/// <summary>
/// CollectionInitializer</summary>
internal class CollectionInitializer : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IElementInitializer, INestedElementInitializer, ITokenOwner
{
private IToken _LeftBraceToken;
private SeparatedCodeModelNodes<IExpression> _ExpressionList;
private IToken _RightBraceToken;

#region CollectionInitializer constructor
/// <summary>
/// Constructor</summary>
public CollectionInitializer()
{
}
#endregion CollectionInitializer constructor

#region IElementInitializer implementation
/// <summary>
/// CollectionInitializer</summary>
public IToken LeftBraceToken
{
	get { return _LeftBraceToken; }
	internal set { _LeftBraceToken = value; }
}

public ISeparatedCodeModelNodes<IExpression> ExpressionList
{
	get { return _ExpressionList; }
	// Comma is passed as the separator kind for the tokens between expressions.
	set { _ExpressionList = SetSeparatedNodes(_ExpressionList, value, TokenType.Comma); }
}

public IToken RightBraceToken
{
	get { return _RightBraceToken; }
	internal set { _RightBraceToken = value; }
}

public override void Accept(ICodeModelVisitor codeModelVisitor)
{
	// The cast selects the nested element initializer overload of Visit.
	codeModelVisitor.Visit((INestedElementInitializer)this);
}

/// <summary>
/// An initializer made in code gets its braces as constructed tokens.</summary>
internal override void ResetState()
{
	// Both braces are replaced through SetToken on every call, whatever tokens were there before.
	_LeftBraceToken = SetToken(_LeftBraceToken, new App.Tokens.TypedToken(TokenType.LeftBrace));
	_RightBraceToken = SetToken(_RightBraceToken, new App.Tokens.TypedToken(TokenType.RightBrace));
}

public override void VisitChildNodes(ICodeModelVisitor codeModelVisitor)
{
	// Each part is checked for null, so an initializer missing braces or a list still visits
	// whatever parts it has.
	if (_LeftBraceToken != null)
	{
		_LeftBraceToken.Accept(codeModelVisitor);
	}

	if (_ExpressionList != null)
	{
		_ExpressionList.Accept(codeModelVisitor);
	}

	if (_RightBraceToken != null)
	{
		_RightBraceToken.Accept(codeModelVisitor);
	}
}
#endregion IElementInitializer implementation
}
#endregion CollectionInitializer class

}
