/*
 * Represents one fixed parameter in the code model: optional attribute sections, an optional
 * modifier token, a type node and an identifier token. Each part is kept in an untyped object
 * field, and the property getters cast it back. Modifier and Identifier convert between tokens and
 * plain values: on set they build new typed tokens, and on get they read token values. Children
 * are attached through the base class helpers SetNode, SetNodes and SetToken, while the internal
 * token setters assign directly. VisitChildNodes walks the parts in source order (attributes,
 * modifier, type, identifier) and skips any that are null.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;

internal class FixedParameter:CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IFixedParameter, ITokenOwner{
  /// <summary>
  /// Holds the attribute section collection. AcceptAttributeSections casts it to
  /// CodeModelNodes&lt;IAttributeSection&gt;, so when it is non-null it must be that concrete type.
  /// </summary>
  private object attributes;

  private object modifierToken;

  private object type;

  private object identifierToken;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public FixedParameter(){
  }

  static FixedParameter(){
  }

  public ICodeModelNodes<IAttributeSection> Attributes{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (ICodeModelNodes<IAttributeSection>)attributes;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      // The field takes whatever SetNodes returns. The internal token setters below differ: they
      // store their value exactly as given.
      attributes = SetNodes(attributes, value);
    }
  }

  public IToken ModifierToken{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IToken)modifierToken;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal set{
      // Stores the token as given, without SetToken, and the Modifier getter then reads whatever
      // token is placed here.
      modifierToken = value;
    }
  }

  public IType Type{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IType)type;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      type = SetNode(type, value);
    }
  }

  public IToken IdentifierToken{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      return (IToken)identifierToken;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal set{
      identifierToken = value;
    }
  }

  public ParameterModifier Modifier{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      // No modifier token means no modifier. This check comes first so that GetTokenValue is never
      // called on null.
      if (modifierToken == null){
        return ParameterModifier.None;
      }
      string text = GetTokenValue(modifierToken).ToString();
      if (text == null){
        return ParameterModifier.None;
      }
      // The token text is compared against decoded keyword strings one at a time. The first match
      // picks the modifier, and text that matches none of them gives None.
      if (StringEquals(text, StringDecoder.DecodeBase64Text("cgBlAGYA"))){
        return ParameterModifier.Ref;
      }
      if (StringEquals(text, StringDecoder.DecodeBase64Text("bwB1AHQA"))){
        return ParameterModifier.Out;
      }
      if (StringEquals(text, StringDecoder.DecodeBase64Text(""))){
        return ParameterModifier.This;
      }
      return ParameterModifier.None;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      // Any value other than Ref, Out or This leaves token null, so setting None passes null to
      // SetToken.
      IToken token = null;
      switch (value){
        case ParameterModifier.Ref:
          token = new App.Tokens.TypedToken(TokenType.Ref);
          break;
        case ParameterModifier.Out:
          token = new App.Tokens.TypedToken(TokenType.Out);
          break;
        case ParameterModifier.This:
          token = new App.Tokens.TypedToken(TokenType.This);
          break;
      }
      modifierToken = SetToken(modifierToken, token);
    }
  }

  public string Identifier{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get{
      if (identifierToken == null)
        return null;
      return GetTokenValue(identifierToken).ToString();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set{
      // A null identifier passes null to SetToken. Any other string is wrapped in a new Identifier
      // token holding that text, which the getter later reads back through GetTokenValue.
      identifierToken = SetToken(identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void Accept(ICodeModelVisitor visitor){
    VisitFixedParameter(visitor, this);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void VisitChildNodes(ICodeModelVisitor visitor){
    // Parts are visited in source order, and absent parts are skipped so the visitor is never
    // handed null.
    if (attributes != null){
      AcceptAttributeSections(attributes, visitor);
    }
    if (modifierToken != null){
      AcceptToken(modifierToken, visitor);
    }
    if (type != null){
      AcceptNode(type, visitor);
    }
    if (identifierToken != null){
      AcceptToken(identifierToken, visitor);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal override void ResetState(){
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetTokenValue(object token){
    return ((IToken)token).GetValue();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static bool StringEquals(object left, object right){
    // Both arguments are cast to string and compared with the string == operator, which makes the
    // comparison ordinal and case-sensitive.
    return ((string)left == (string)right);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void VisitFixedParameter(object visitor, object node){
    ((ICodeModelVisitor)visitor).Visit((IFixedParameter)node);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AcceptAttributeSections(object sections, object visitor){
    ((CodeModelNodes<IAttributeSection>)sections).Accept((ICodeModelVisitor)visitor);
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
