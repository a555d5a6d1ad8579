/*
 * Represents a nullable type such as "int?", made of an underlying type followed by the nullable
 * token. VisitChildNodes visits the type before the token to match source order, and ResetState
 * supplies a constructed nullable token.
 */
using CodeModel.Nodes;
using SharpRecognize;
using App.Tokens;


namespace NullableTypes {

  internal class NullableType
    : CodeModelNodeBase, INullableType {

    private IType
    type;


    public IType
    Type {
      get {
        return type;
      }
      set {
        // The underlying type is replaced through SetNode with its old value, while NullableToken
        // is assigned directly.
        type = SetNode (type, value);
      }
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

      codeModelVisitor.Visit ((INullableType) this);
    }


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


    internal override void
    ResetState (
      ) {

      NullableToken = SetToken (NullableToken, new TypedToken (TokenType.Nullable));
    }
  }
}
