/*
 * Models a binary exclusive-or expression: a left operand typed as IExclusiveOrExpression, an xor
 * token, and a right operand typed as IAndExpression. With these operand types, a chain of xors
 * nests on the left, while each right operand is an and-level expression. ResetState installs a
 * new Xor token. VisitChildNodes visits the left operand, the token, then the right operand,
 * skipping any that are null.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Expressions;
using CodeModel.Nodes;

internal class XorExpression:CodeModelNodeBase, ICodeElement, IAnonymousFunctionBody, SharpRecognize.IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer, IXorExpression{
  private object leftExpression;

  private object xorToken;

  private object rightExpression;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public XorExpression(){
  }

  static XorExpression(){
  }

  public IExclusiveOrExpression LeftExpression{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IExclusiveOrExpression)leftExpression;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      // Stored through SetNode, and the getter casts the field back to IExclusiveOrExpression.
      leftExpression = SetNode(leftExpression, value);
    }
  }

  public IToken XorToken{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IToken)xorToken;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal set{
      // Stores the token as given, so a token placed here after ResetState replaces the new Xor
      // token.
      xorToken = value;
    }
  }

  public IAndExpression RightExpression{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IAndExpression)rightExpression;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      rightExpression = SetNode(rightExpression, value);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void Accept(ICodeModelVisitor visitor){
    VisitXorExpression(visitor, this);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal override void ResetState(){
    // Only the operator token is replaced, and both operands keep their current values.
    xorToken = SetToken(xorToken, new App.Tokens.TypedToken(TokenType.Xor));
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void VisitChildNodes(ICodeModelVisitor visitor){
    if (leftExpression != null){
      AcceptNode(leftExpression, visitor);
    }
    if (xorToken != null){
      AcceptToken(xorToken, visitor);
    }
    if (rightExpression != null){
      AcceptNode(rightExpression, visitor);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void VisitXorExpression(object visitor, object node){
    ((ICodeModelVisitor)visitor).Visit((IXorExpression)node);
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
