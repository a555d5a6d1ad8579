using Documentation;
using s;
using SharpRecognize;


namespace MethodDeclarations {

  internal class MethodDeclaration
    : CodeModelNodeBase, IDocumentedConstruct, IHasDocumentationComment, IMethodDeclaration {

    public IToken
    DocumentationCommentToken {
      get;
      private set;
    }


    /// <summary>
    /// Each call replaces the stored token, so only the last documentation comment appended is
    /// kept.
    /// </summary>
    public void
    AppendToken (
      IToken token
      ) {

      DocumentationCommentToken = token;
    }


    /// <summary>
    /// Requires Header and its Name to be set; otherwise this throws.
    /// </summary>
    public string
    Construct {
      get {
        return (string) Header.Name.Identifier;
      }
    }


    /// <summary>
    /// Null when no documentation comment token has been appended.
    /// </summary>
    public string
    DocumentationComment {
      get {
        if (DocumentationCommentToken == null) {
          return null;
        }

        return DocumentationCommentToken.GetValue ().ToString ();
      }
    }


    public IMethodHeader
    Header {
      get;
      internal set;
    }


    public IStatementListBody
    Body {
      get;
      internal set;
    }


    public override void
    Accept (
      ICodeModelVisitor codeModelVisitor
      ) {

      codeModelVisitor.Visit (this);
    }


    /// <summary>
    /// Header is visited before body; either may be null and is then skipped.
    /// </summary>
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


    internal override void
    ResetState () {
    }
  }
}
