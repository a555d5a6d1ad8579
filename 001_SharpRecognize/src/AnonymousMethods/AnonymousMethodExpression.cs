using s;
using SharpRecognize;


namespace AnonymousMethods {

  internal class AnonymousMethodExpression
    : CodeModelNodeBase, IAnonymousMethodExpression {

    public IToken
    DelegateToken {
      get;
      internal set;
    }


    public IExplicitAnonymousFunctionSignature
    Signature {
      get;
      internal set;
    }


    public IBlock
    Block {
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
    /// Visits the delegate keyword, signature and block in that order, skipping any that are null,
    /// such as a missing parameter list.
    /// </summary>
    public override void
    VisitChildNodes (
      ICodeModelVisitor codeModelVisitor
      ) {

      if (DelegateToken != null) {
        DelegateToken.Accept (codeModelVisitor);
      }

      if (Signature != null) {
        Signature.Accept (codeModelVisitor);
      }

      if (Block != null) {
        Block.Accept (codeModelVisitor);
      }
    }
  }
}
