/*
 * Models a generic dimension specifier, the angle brackets with commas as in
 * typeof(Dictionary<,>): a left angle token, a list of comma tokens and a right angle token.
 * CommaCount exposes the comma list as a number and rebuilds the list from new comma tokens when
 * set. ResetState supplies new angle tokens. VisitChildNodes visits the left angle, the commas,
 * then the right angle, skipping any part that is null.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using Tokens.Lists;
using CodeModel.Nodes;

internal class GenericDimensionSpecifier:CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IGenericDimensionSpecifier, ITokenOwner{
  private object leftAngleToken;

  /// <summary>
  /// Holds the comma tokens. GetCommaCount and AcceptCommaList cast it to CodeModelNodeList, so
  /// when it is non-null it must be that type.
  /// </summary>
  private object commaTokens;

  private object rightAngleToken;

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal GenericDimensionSpecifier(){
  }

  static GenericDimensionSpecifier(){
  }

  public IToken LeftAngleToken{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IToken)leftAngleToken;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal set{
      leftAngleToken = value;
    }
  }

  public ITokens CommaTokens{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (ITokens)commaTokens;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal set{
      commaTokens = value;
    }
  }

  public IToken RightAngleToken{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IToken)rightAngleToken;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal set{
      rightAngleToken = value;
    }
  }

  public int CommaCount{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      // A null list counts as zero commas.
      if (commaTokens == null)
        return 0;
      return GetCommaCount(commaTokens);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      // Example: setting 2 appends two new comma tokens to a list that starts as null. Setting 0
      // or a negative number runs no iterations, so null is passed to SetTokens.
      CodeModelNodeList commas = null;
      for (int i = 0; i < value; i++){
        CodeModelNodeList.Append(ref commas, new App.Tokens.TypedToken(TokenType.Comma));
      }
      commaTokens = SetTokens(commaTokens, commas);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void Accept(ICodeModelVisitor visitor){
    VisitGenericDimensionSpecifier(visitor, this);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal override void ResetState(){
    // Replaces both angle tokens with new typed tokens and leaves the comma list unchanged.
    leftAngleToken = SetToken(leftAngleToken, new App.Tokens.TypedToken(TokenType.LeftAngle));
    rightAngleToken = SetToken(rightAngleToken, new App.Tokens.TypedToken(TokenType.RightAngle));
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void VisitChildNodes(ICodeModelVisitor visitor){
    if (leftAngleToken != null){
      AcceptToken(leftAngleToken, visitor);
    }
    if (commaTokens != null){
      AcceptCommaList(commaTokens, visitor);
    }
    if (rightAngleToken != null){
      AcceptToken(rightAngleToken, visitor);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static int GetCommaCount(object commas){
    return ((CodeModelNodeList)commas).Count;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void VisitGenericDimensionSpecifier(object visitor, object node){
    ((ICodeModelVisitor)visitor).Visit((IGenericDimensionSpecifier)node);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AcceptToken(object token, object visitor){
    ((IToken)token).Accept((ICodeModelVisitor)visitor);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AcceptCommaList(object commas, object visitor){
    ((CodeModelNodeList)commas).Accept((ICodeModelVisitor)visitor);
  }
}
