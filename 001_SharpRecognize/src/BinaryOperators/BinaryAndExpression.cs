using cr;
using s;
using SharpRecognize;


namespace BinaryOperators {

  /// <summary>
  /// Left operand is the and-expression level and right the equality level, so "a &amp; b &amp; c"
  /// nests as ((a &amp; b) &amp; c).
  /// </summary>
  internal class BinaryAndExpression
    : CodeModelNodeBase, ICodeElement, IBinaryAndExpression {

    public IAndExpression
    LeftExpression {
      get;
      internal set;
    }


    public IToken
    AndToken {
      get;
      internal set;
    }


    public IEqualityExpression
    RightExpression {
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
    /// Left operand, operator token, right operand; null parts are skipped.
    /// </summary>
    public override void
    VisitChildNodes (
      ICodeModelVisitor codeModelVisitor
      ) {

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
