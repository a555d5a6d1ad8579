/*
 * Represents a lock statement: the lock keyword, a parenthesized expression to lock on and the
 * embedded statement it guards. Expression and Statement are replaced through SetNode, while the
 * three tokens are set internally. ResetState gives all three tokens constructed values.
 * VisitChildNodes visits the five parts in source order and skips nulls.
 */
using App.Tokens;
using CodeModel.Nodes;
using SharpRecognize;


namespace LockStatements {

  internal class LockStatement
    : CodeModelNodeBase, ILockStatement {

    public IToken
    LockToken {
      get;
      internal set;
    }


    public IToken
    LeftParenthesisToken {
      get;
      internal set;
    }


    public IExpression
    Expression {
      get {
        return expression;
      }
      set {
        expression = SetNode (expression, value);
      }
    }


    public IToken
    RightParenthesisToken {
      get;
      internal set;
    }


    public IEmbeddedStatement
    Statement {
      get {
        return statement;
      }
      set {
        statement = SetNode (statement, value);
      }
    }


    /// <summary>
    /// This is the backing field for Expression, and it is written only through the setter's
    /// SetNode call.
    /// </summary>
    private IExpression
    expression;


    private IEmbeddedStatement
    statement;


    /// <summary>
    /// A lock statement built in code gets its keyword and parentheses.
    /// </summary>
    internal override void
    ResetState (
      ) {

      // ResetState rebuilds only the tokens and leaves Expression and Statement unchanged.
      LockToken = SetToken (LockToken, new TypedToken (TokenType.Lock));
      LeftParenthesisToken = SetToken (LeftParenthesisToken, new TypedToken (TokenType.LeftParenthesis));
      RightParenthesisToken = SetToken (RightParenthesisToken, new TypedToken (TokenType.RightParenthesis));
    }


    public override void
    Accept (
      ICodeModelVisitor codeModelVisitor
      ) {

      // Casting to ILockStatement selects the matching Visit overload.
      codeModelVisitor.Visit ((ILockStatement) this);
    }


    public override void
    VisitChildNodes (
      ICodeModelVisitor codeModelVisitor
      ) {

      if (LockToken != null) {
        LockToken.Accept (codeModelVisitor);
      }

      if (LeftParenthesisToken != null) {
        LeftParenthesisToken.Accept (codeModelVisitor);
      }

      if (Expression != null) {
        Expression.Accept (codeModelVisitor);
      }

      if (RightParenthesisToken != null) {
        RightParenthesisToken.Accept (codeModelVisitor);
      }

      // The guarded statement is visited last, after the closing parenthesis, as it appears in
      // source.
      if (Statement != null) {
        Statement.Accept (codeModelVisitor);
      }
    }
  }
}
