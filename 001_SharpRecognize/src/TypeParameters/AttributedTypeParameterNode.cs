/*
 * Pairs one type parameter with its attribute sections as a single code model node. Both setters
 * go through the base SetNodes and SetNode helpers, and visiting walks the attributes before the
 * parameter, skipping whichever is null.
 */
using CodeModel.Nodes;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace TypeParameters
{
  internal class AttributedTypeParameterNode : CodeModelNodeBase,
    IAttributedTypeParameter
  {
    private object _attributes;
    private object _parameter;

    internal AttributedTypeParameterNode()
    {
    }

    #region IAttributee Members

    public ICodeModelNodes<IAttributeSection> Attributes
    {
      get { return (ICodeModelNodes<IAttributeSection>) _attributes; }
      set { _attributes = SetNodes(_attributes, value); }
    }

    #endregion

    #region ITypeParameter Members

    public ITypeParameter Parameter
    {
      get { return (ITypeParameter) _parameter; }
      set { _parameter = SetNode(_parameter, value); }
    }

    #endregion

    public override void Accept(ICodeModelVisitor visitor)
    {
      visitor.Visit((IAttributedTypeParameter) this);
    }

    /// <summary>
    /// Attributes are visited before the parameter, matching their order in the source.
    /// </summary>
    public override void VisitChildNodes(ICodeModelVisitor visitor)
    {
      if (_attributes != null)
      {
        ((CodeModelNodes<IAttributeSection>) _attributes).Accept(visitor);
      }
      if (_parameter != null)
      {
        ((ICodeModelNode) _parameter).Accept(visitor);
      }
    }

    /// <summary>
    /// Empty override: this node has no tokens of its own, so both children are left untouched.
    /// </summary>
    internal override void ResetState()
    {
    }
  }
}
