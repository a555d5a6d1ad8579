/*
 * Represents a constructor initializer of the form ": base(arguments)", with the colon, the base
 * keyword, both parentheses and a comma-separated argument list. ResetState replaces all four
 * tokens with constructed TypedTokens. VisitChildNodes walks the tokens and the arguments in
 * source order and skips nulls.
 */
using CodeModel.Nodes;
using SharpRecognize;
using SharpRecognize.Implementation;


namespace ConstructorInitializers {

  internal class BaseConstructorInitializer
    : CodeModelNodeBase, IBaseConstructorInitializer {

    public IToken
    ColonToken {
      get;
      internal set;
    }


    public IToken
    BaseToken {
      get;
      internal set;
    }


    public IToken
    LeftParenthesisToken {
      get;
      internal set;
    }


    /// <summary>
    /// The field is declared as the concrete SeparatedCodeModelNodes type so that VisitChildNodes
    /// can call its Accept.
    /// </summary>
    private SeparatedCodeModelNodes <IArgument> argumentList;


    public ISeparatedCodeModelNodes <IArgument>
    ArgumentList {
      get { return argumentList; }
      // The Comma token type passed to SetSeparatedNodes names the separator placed between
      // arguments.
      set { argumentList = SetSeparatedNodes (argumentList, value, TokenType.Comma); }
    }


    public IToken
    RightParenthesisToken {
      get;
      internal set;
    }


    public override void
    Accept (
      ICodeModelVisitor codeModelVisitor
      ) {

      codeModelVisitor.Visit ((IBaseConstructorInitializer) this);
    }


    public override void
    VisitChildNodes (
      ICodeModelVisitor codeModelVisitor
      ) {

      if (ColonToken != null) {
        ColonToken.Accept (codeModelVisitor);
      }

      if (BaseToken != null) {
        BaseToken.Accept (codeModelVisitor);
      }

      if (LeftParenthesisToken != null) {
        LeftParenthesisToken.Accept (codeModelVisitor);
      }

      // The getter returns the private field, which is declared as SeparatedCodeModelNodes, so the
      // cast below cannot fail.
      if (ArgumentList != null) {
        ((SeparatedCodeModelNodes <IArgument>) ArgumentList).Accept (codeModelVisitor);
      }

      if (RightParenthesisToken != null) {
        RightParenthesisToken.Accept (codeModelVisitor);
      }
    }


    internal override void
    ResetState () {

      // Only the four keyword and punctuation tokens are rebuilt, and the argument list keeps its
      // current contents.
      ColonToken = SetToken (ColonToken, new App.Tokens.TypedToken (TokenType.Colon));
      BaseToken = SetToken (BaseToken, new App.Tokens.TypedToken (TokenType.Base));
      LeftParenthesisToken = SetToken (LeftParenthesisToken, new App.Tokens.TypedToken (TokenType.LeftParenthesis));
      RightParenthesisToken = SetToken (RightParenthesisToken, new App.Tokens.TypedToken (TokenType.RightParenthesis));
    }
  }
}
