/*
 * Represents a method declaration made of a header and a statement-list body, plus an optional
 * documentation comment kept as a token. The comment can be attached as a token through
 * AppendToken or set as text through DocumentationComment. Construct names the method by the
 * header's identifier. VisitChildNodes visits only the header and the body, never the comment
 * token.
 */
using Documentation;
using CodeModel.Nodes;
using SharpRecognize;
using App.Tokens;


namespace MethodDeclarations {

  internal class MethodDeclaration
    : CodeModelNodeBase, IDocumentedConstruct, IHasDocumentationComment, IMethodDeclaration {

    public IToken
    DocumentationCommentToken {
      get;
      private set;
    }


    public void
    AppendToken (
      IToken token
      ) {

      // This overwrites any earlier comment token instead of adding to it, and assigns directly
      // without SetToken.
      DocumentationCommentToken = token;
    }


    public string
    Construct {
      get {
        // Header must be set, or this throws NullReferenceException.
        return Header.Name.Identifier;
      }
    }


    public string
    DocumentationComment {
      get {
        if (DocumentationCommentToken == null) {
          return null;
        }

        return DocumentationCommentToken.GetValue ().ToString ();
      }
      set {
        // Assigning null clears the comment, and any other string is wrapped in a new
        // DocumentationComment token.
        DocumentationCommentToken = SetToken (DocumentationCommentToken, value == null ? null : new TypedToken (TokenType.DocumentationComment, value));
      }
    }


    private IMethodHeader header;

    public IMethodHeader
    Header {
      get { return header; }
      set { header = SetNode (header, value); }
    }


    private IStatementListBody body;

    public IStatementListBody
    Body {
      get { return body; }
      set { body = SetNode (body, value); }
    }


    public override void
    Accept (
      ICodeModelVisitor codeModelVisitor
      ) {

      codeModelVisitor.Visit ((IMethodDeclaration) this);
    }


    public override void
    VisitChildNodes (
      ICodeModelVisitor codeModelVisitor
      ) {

      if (Header != null) {
        Header.Accept (codeModelVisitor);
      }

      if (Body != null) {
        Body.Accept (codeModelVisitor);
      }
    }


    /// <summary>
    /// Nothing is rebuilt here, so the header, the body and the comment all stay as they are.
    /// </summary>
    internal override void
    ResetState () {
    }
  }
}
