using s;
using SharpRecognize;


namespace NullableTypes {

  internal class NullableType
    : CodeModelNodeBase, INullableType {

    public IType
    Type {
      get;
      internal set;
    }


    public IToken
    NullableToken {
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
    /// The underlying type comes before the question-mark token, matching source order.
    /// </summary>
    public override void
    VisitChildNodes (
      ICodeModelVisitor codeModelVisitor
      ) {

      if (Type != null) {
        Type.Accept (codeModelVisitor);
      }

      if (NullableToken != null) {
        NullableToken.Accept (codeModelVisitor);
      }
    }
  }
}
