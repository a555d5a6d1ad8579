/*
 * Models one ordering item: an expression plus an optional direction token. Direction maps between
 * the token's type and an OrderingDirection value, creating a new typed token when set.
 * VisitChildNodes visits the expression and then the direction token, skipping either one when it
 * is null.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;

internal class Ordering:CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IOrdering, ITokenOwner{
  private object expression;

  private object directionToken;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public Ordering(){
  }

  static Ordering(){
  }

  public IExpression Expression{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IExpression)expression;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      // Stored through SetNode. The direction token's internal setter, by contrast, stores its
      // value exactly as given.
      expression = SetNode(expression, value);
    }
  }

  public IToken DirectionToken{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IToken)directionToken;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal set{
      directionToken = value;
    }
  }

  public OrderingDirection Direction{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      // Without a direction token the direction is None. This check also keeps GetTokenType from
      // reading Type on null.
      if (directionToken == null){
        return OrderingDirection.None;
      }
      // The direction comes from the token's type, not its text. Any type other than Ascending or
      // Descending reads as None.
      switch (GetTokenType(directionToken))
      {
        case TokenType.Ascending:
          return OrderingDirection.Ascending;
        case TokenType.Descending:
          return OrderingDirection.Descending;
        default:
          return OrderingDirection.None;
      }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      // Setting None, or any value other than Ascending and Descending, leaves token null and
      // passes null to SetToken.
      App.Tokens.TypedToken token = null;
      switch (value)
      {
        case OrderingDirection.Ascending:
          token = new App.Tokens.TypedToken(TokenType.Ascending);
          break;
        case OrderingDirection.Descending:
          token = new App.Tokens.TypedToken(TokenType.Descending);
          break;
      }
      directionToken = SetToken(directionToken, token);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void Accept(ICodeModelVisitor visitor){
    VisitOrdering(visitor, this);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void VisitChildNodes(ICodeModelVisitor visitor){
    if (expression != null){
      AcceptNode(expression, visitor);
    }
    if (directionToken != null){
      AcceptToken(directionToken, visitor);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal override void ResetState(){
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static TokenType GetTokenType(object token){
    return ((IToken)token).Type;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void VisitOrdering(object visitor, object node){
    ((ICodeModelVisitor)visitor).Visit((IOrdering)node);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AcceptNode(object node, object visitor){
    ((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AcceptToken(object token, object visitor){
    ((IToken)token).Accept((ICodeModelVisitor)visitor);
  }
}
