/*
 * Holds an interface property declaration as a code model node whose parts sit in untyped fields,
 * cast to their interface types on each read, with most setters routed through the base SetToken,
 * SetNode and SetNodes helpers. Visitors enter through Accept, which dispatches the node as an
 * IInterfacePropertyDeclaration, and VisitChildNodes then walks whichever parts are present in
 * source order. BuildAccessorDeclarations turns parsed accessor declarations into an
 * AccessorBuilder stored as the accessors, reporting errors along the way. Modifiers and NewToken
 * share one field, so setting either changes the other.
 */
using System;
using Documentation;
using InterfaceDeclarations;
using Reporting;
using CodeModel.Nodes;
using SharpRecognize;
using SharpRecognize.Implementation;
using SharpRecognize.Properties;

namespace PropertyDeclarations {
  internal class InterfacePropertyNode :
    CodeModelNodeBase, IDocumentedConstruct, IInterfacePropertyDeclaration {
    /// <summary>
    /// A null field means that part is absent; every getter then returns null and VisitChildNodes
    /// skips it.
    /// </summary>
    private object _documentationCommentToken;
    private object _attributes;
    private object _newToken;
    private object _type;
    private object _identifierToken;
    private object _leftBraceToken;
    private object _accessors;
    private object _rightBraceToken;
    #region IHasDocumentationComment Members
    public IToken DocumentationCommentToken {
      get { return (IToken) _documentationCommentToken; }
    }
    /// <summary>
    /// Assigns directly without SetToken, so it replaces any earlier documentation token rather
    /// than adding to it.
    /// </summary>
    public void AppendToken(
        IToken value) {
      _documentationCommentToken = value;
    }
    #endregion
    #region IConstruct Members
    public string Construct {
      // Null whenever no identifier token is set.
      get { return Identifier; }
    }
    #endregion
    #region IHasDocumentationComment Members
    public string DocumentationComment {
      get {
        if (_documentationCommentToken == null) {
          return null;
        }
        return ((IToken) _documentationCommentToken).
          GetValue().ToString();
      }
      set {
        // Null clears the token; any other string is wrapped in a new DocumentationComment-typed
        // token.
        _documentationCommentToken = SetToken(_documentationCommentToken,
          value == null ? null : new App.Tokens.TypedToken(TokenType.DocumentationComment, value));
      }
    }
    #endregion
    #region IAttributee Members
    public ICodeModelNodes<IAttributeSection> Attributes {
      get { return (ICodeModelNodes<IAttributeSection>) _attributes; }
      set { _attributes = SetNodes(_attributes, value); }
    }
    #endregion
    #region IInterfaceProperty Members
    public IToken NewToken {
      get { return (IToken) _newToken; }
      // Direct assignment, bypassing SetToken, unlike the Modifiers setter that writes the same
      // field.
      internal set { _newToken = value; }
    }
    #endregion
    #region ITyped Members
    public IType Type {
      get { return (IType) _type; }
      set { _type = SetNode(_type, value); }
    }
    #endregion
    #region IIdentified Members
    public string Identifier {
      get {
        if (_identifierToken == null) {
          return null;
        }
        return ((IToken) _identifierToken).
          GetValue().ToString();
      }
      set {
        // Null clears the identifier; any other string becomes a new Identifier-typed token.
        _identifierToken = SetToken(_identifierToken,
          value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
      }
    }
    public IToken IdentifierToken {
      get { return (IToken) _identifierToken; }
      internal set { _identifierToken = value; }
    }
    #endregion
    #region IInterfaceProperty Members
    public IToken LeftBraceToken {
      get { return (IToken) _leftBraceToken; }
      internal set { _leftBraceToken = value; }
    }
    public IInterfaceAccessors Accessors {
      get { return (IInterfaceAccessors) _accessors; }
      set { _accessors = SetNode(_accessors, value); }
    }
    internal void BuildAccessorDeclarations(
        IAccessorDeclarations accessorDeclarations,
        ErrorReporter errorReporter,
        string context) {
      // Cleared first, so a null argument leaves the property with no accessors at all.
      _accessors = null;
      if (accessorDeclarations == null) {
        return;
      }
      IGetAccessorDeclaration getAccessor = accessorDeclarations.Get;
      ISetAccessorDeclaration setAccessor = accessorDeclarations.Set;
      // Having neither get nor set reports error 548, but building still goes on and stores an
      // empty builder.
      if (getAccessor == null && setAccessor == null) {
        errorReporter.ReportNodeError(548, accessorDeclarations,
          Resources.LocalizedString035(),
          new object[] {
            string.Format(
              StringDecoder.DecodeBase64Text("ewAwAH0ALgB7ADEAfQA="),
              context, Identifier)
          });
      }
      // An interface accessor may only end in an empty statement body. Any other body reports
      // error 531, while a null body passes without a report. The get and set checks are
      // independent, so both can report for one property.
      if (getAccessor != null && getAccessor.Body != null &&
          !(getAccessor.Body is IEmptyStatementListBody)) {
        errorReporter.ReportNodeError(531, accessorDeclarations,
          Resources.LocalizedString034(),
          new object[] {
            string.Format(
              StringDecoder.DecodeBase64Text("ewAwAH0ALgB7ADEAfQAuAGcAZQB0AA=="),
              context, Identifier)
          });
      }
      if (setAccessor != null && setAccessor.Body != null &&
          !(setAccessor.Body is IEmptyStatementListBody)) {
        errorReporter.ReportNodeError(531, accessorDeclarations,
          Resources.LocalizedString034(),
          new object[] {
            string.Format(
              StringDecoder.DecodeBase64Text("ewAwAH0ALgB7ADEAfQAuAHMAZQB0AA=="),
              context, Identifier)
          });
      }
      // The builder copies attributes and keyword tokens for each accessor present; a semicolon
      // token is copied only when the body is an IEmptyStatementListBody.
      AccessorBuilder builder = new AccessorBuilder();
      if (getAccessor != null) {
        builder.GetAttributes = getAccessor.Attributes;
        builder.GetToken = getAccessor.GetToken;
        IEmptyStatementListBody emptyGetBody =
          getAccessor.Body as IEmptyStatementListBody;
        if (emptyGetBody != null) {
          builder.GetSemicolonToken = emptyGetBody.SemicolonToken;
        }
      }
      if (setAccessor != null) {
        builder.SetAttributes = setAccessor.Attributes;
        builder.SetToken = setAccessor.SetToken;
        IEmptyStatementListBody emptySetBody =
          setAccessor.Body as IEmptyStatementListBody;
        if (emptySetBody != null) {
          builder.SetSemicolonToken = emptySetBody.SemicolonToken;
        }
      }
      // The ReverseOrder flag is copied unchanged from the parsed declarations.
      builder.ReverseOrder = accessorDeclarations.ReverseOrder;
      _accessors = builder;
    }
    #endregion
    #region IInterfaceProperty Members
    public IToken RightBraceToken {
      get { return (IToken) _rightBraceToken; }
      internal set { _rightBraceToken = value; }
    }
    #endregion
    #region IProgramEntity Members
    public Modifiers Modifiers {
      // Only the New modifier is represented: the result is 0 without a new token and exactly
      // Modifiers.New with one.
      get {
        if (_newToken == null) {
          return 0;
        }
        return Modifiers.New;
      }
      set {
        // Only the New bit is tested and other bits are dropped; for example New|Public creates a
        // new token, while Public alone clears it.
        _newToken = SetToken(_newToken,
          (value & Modifiers.New) == Modifiers.New ? new App.Tokens.TypedToken(TokenType.New) : null);
      }
    }
    #endregion
    public override void Accept(
        ICodeModelVisitor visitor) {
      visitor.Visit((IInterfacePropertyDeclaration) this);
    }
    /// <summary>
    /// Children are visited in source order: attributes, new, type, identifier, left brace,
    /// accessors, right brace.
    /// </summary>
    public override void VisitChildNodes(
        ICodeModelVisitor visitor) {
      if (_attributes != null) {
        ((CodeModelNodes<IAttributeSection>) _attributes).
          Accept(visitor);
      }
      if (_newToken != null) {
        ((IToken) _newToken).Accept(visitor);
      }
      if (_type != null) {
        ((ICodeModelNode) _type).Accept(visitor);
      }
      if (_identifierToken != null) {
        ((IToken) _identifierToken).Accept(visitor);
      }
      if (_leftBraceToken != null) {
        ((IToken) _leftBraceToken).Accept(visitor);
      }
      if (_accessors != null) {
        ((ICodeModelNode) _accessors).Accept(visitor);
      }
      if (_rightBraceToken != null) {
        ((IToken) _rightBraceToken).Accept(visitor);
      }
    }
    /// <summary>
    /// Both braces are replaced with fresh tokens through SetToken; all other fields are left as
    /// they are.
    /// </summary>
    internal override void ResetState() {
      _leftBraceToken = SetToken(_leftBraceToken,
        new App.Tokens.TypedToken(TokenType.LeftBrace));
      _rightBraceToken = SetToken(_rightBraceToken,
        new App.Tokens.TypedToken(TokenType.RightBrace));
    }
  }
}
