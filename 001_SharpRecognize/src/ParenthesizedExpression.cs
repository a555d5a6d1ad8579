/*
 * Models an expression wrapped in parentheses: a left parenthesis token, an inner expression and a
 * right parenthesis token. It implements the many expression-level interfaces, so it can stand
 * wherever any of those expression kinds is expected. ResetState installs new parenthesis tokens.
 * AssignFromContext fills the left token and the inner expression from an argument list context.
 * VisitChildNodes visits the left parenthesis, the expression, then the right parenthesis,
 * skipping any that are null.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;
using App.Tokens;

internal class ParenthesizedExpression:CodeModelNodeBase, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, SharpRecognize.IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IParenthesizedExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer{
  private object leftParenthesisToken;

  private object expression;

  private object rightParenthesisToken;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public ParenthesizedExpression(){
  }

  static ParenthesizedExpression(){
  }

  /// <summary>
  /// There is no setter, so this token changes only through AssignFromContext and ResetState.
  /// </summary>
  public IToken LeftParenthesisToken{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IToken)leftParenthesisToken;
    }
  }

  public IExpression Expression{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IExpression)expression;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      expression = SetNode(expression, value);
    }
  }

  /// <summary>
  /// With a null context, both the left token and the inner expression become null; otherwise they
  /// take the context's leading token and leading expression. Both fields are assigned directly
  /// rather than through SetToken or SetNode, which the Expression setter uses. The right
  /// parenthesis token is left unchanged.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal void AssignFromContext(Pairs.ArgumentList context){
    leftParenthesisToken = ((context != null) ? GetContextToken(context) : null);
    expression = ((context != null) ? GetContextExpression(context) : null);
  }

  public IToken RightParenthesisToken{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IToken)rightParenthesisToken;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal set{
      rightParenthesisToken = value;
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void Accept(ICodeModelVisitor visitor){
    VisitParenthesizedExpression(visitor, this);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void VisitChildNodes(ICodeModelVisitor visitor){
    if (leftParenthesisToken != null){
      AcceptToken(leftParenthesisToken, visitor);
    }
    if (expression != null){
      AcceptNode(expression, visitor);
    }
    if (rightParenthesisToken != null){
      AcceptToken(rightParenthesisToken, visitor);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal override void ResetState(){
    // Replaces both parenthesis tokens with new typed tokens and leaves the inner expression
    // unchanged.
    leftParenthesisToken = SetToken(leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
    rightParenthesisToken = SetToken(rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetContextToken(object context){
    // The context is cast to Pairs.ArgumentList, so passing any other object type throws
    // InvalidCastException.
    return ((Pairs.ArgumentList)context).GetLeadingToken();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetContextExpression(object context){
    return ((Pairs.ArgumentList)context).GetLeadingExpression();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void VisitParenthesizedExpression(object visitor, object node){
    ((ICodeModelVisitor)visitor).Visit((IParenthesizedExpression)node);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AcceptToken(object token, object visitor){
    ((IToken)token).Accept((ICodeModelVisitor)visitor);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AcceptNode(object node, object visitor){
    ((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
  }
}
