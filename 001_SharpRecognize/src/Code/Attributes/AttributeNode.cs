namespace Code.Attributes
{
    using SharpRecognize;

    /// <summary>
    /// This node holds one attribute of an attribute section: its name and its optional
    /// parenthesized arguments.
    /// </summary>
    internal class AttributeNode : CodeModel.Nodes.CodeModelNodeBase,
                                   IAttribute,
                                   ICodeModelNodeOwner,
                                   ITokenOwner
    {
        public AttributeNode()
        {
        }

        public INamespaceOrTypeName Name
        {
            get
            {
                return (INamespaceOrTypeName)mName;
            }

            set
            {
                mName = SetNode(mName, value);
            }
        }

        public IAttributeArguments Arguments
        {
            get
            {
                return (IAttributeArguments)mArguments;
            }

            set
            {
                mArguments = SetNode(mArguments, value);
            }
        }

        private object mName;

        private object mArguments;

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IAttribute)this);
        }

        /// <summary>
        /// The name is visited before the arguments, as in the source. Unset parts are skipped.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (mName != null)
            {
                ((ICodeModelNode)mName).Accept(visitor);
            }

            if (mArguments != null)
            {
                ((ICodeModelNode)mArguments).Accept(visitor);
            }
        }
    }
}
