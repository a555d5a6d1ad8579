/*
 * Represents a binary & expression as a left operand at the and-expression level, the & token and
 * a right operand at the equality level. The two operand types make the operator left-associative,
 * because only the left side may itself be another and-expression.
 */
using CodeModel.Expressions;
using CodeModel.Nodes;
using SharpRecognize;


namespace BinaryOperators {

  internal class BinaryAndExpression
    : CodeModelNodeBase, ICodeElement, IBinaryAndExpression {

    private IAndExpression leftExpression;

    public IAndExpression
    LeftExpression {
      get { return leftExpression; }
      set { leftExpression = SetNode (leftExpression, value); }
    }


    public IToken
    AndToken {
      get;
      internal set;
    }


    private IEqualityExpression rightExpression;

    public IEqualityExpression
    RightExpression {
      get { return rightExpression; }
      set { rightExpression = SetNode (rightExpression, value); }
    }


    public override void
    Accept (
      ICodeModelVisitor codeModelVisitor
      ) {

      codeModelVisitor.Visit ((IBinaryAndExpression) this);
    }


    internal override void
    ResetState () {

      // The & token is the only token this node owns, and here it becomes a newly constructed
      // TypedToken.
      AndToken = SetToken (AndToken, new App.Tokens.TypedToken (TokenType.And));
    }


    public override void
    VisitChildNodes (
      ICodeModelVisitor codeModelVisitor
      ) {

      // Visiting the left operand, then the token, then the right operand follows the source text
      // order, and null parts are skipped.
      if (LeftExpression != null) {
        LeftExpression.Accept (codeModelVisitor);
      }

      if (AndToken != null) {
        AndToken.Accept (codeModelVisitor);
      }

      if (RightExpression != null) {
        RightExpression.Accept (codeModelVisitor);
      }
    }
  }
}
