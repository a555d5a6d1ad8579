/*
 * Models an anonymous method written with the delegate keyword, as a tree node that holds the
 * keyword token, an explicit signature and a body block. Visitors enter through Accept, which
 * dispatches on the node's interface. VisitChildNodes then walks the keyword, signature and block
 * in source order and skips any child that is null.
 */
using CodeModel.Nodes;
using SharpRecognize;


namespace AnonymousMethods {

  internal class AnonymousMethodExpression
    : CodeModelNodeBase, IAnonymousMethodExpression {

    public IToken
    DelegateToken {
      get;
      internal set;
    }


    private IExplicitAnonymousFunctionSignature
    signature;


    private IBlock
    block;


    public IExplicitAnonymousFunctionSignature
    Signature {
      get { return signature; }
      // The setter passes both the old and the new child to SetNode instead of assigning directly,
      // so the base class handles the replacement.
      set { signature = SetNode (signature, value); }
    }


    public IBlock
    Block {
      get { return block; }
      set { block = SetNode (block, value); }
    }


    public override void
    Accept (
      ICodeModelVisitor codeModelVisitor
      ) {

      // The cast to IAnonymousMethodExpression selects that overload of Visit instead of one for a
      // base type.
      codeModelVisitor.Visit ((IAnonymousMethodExpression) this);
    }


    /// <summary>
    /// A node made in code gets the delegate keyword as a constructed token.
    /// </summary>
    internal override void
    ResetState () {

      DelegateToken = SetToken (DelegateToken, new App.Tokens.TypedToken (TokenType.Delegate));
    }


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
