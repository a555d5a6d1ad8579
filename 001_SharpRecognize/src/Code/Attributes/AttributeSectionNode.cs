/*
 * Models an attribute section such as "[return: A, B(1)]" as a node whose five parts are each held
 * in an object field and cast to their interface on every read. Tokens are stored as given through
 * internal setters. The target and the attribute list pass through the base's SetNode and
 * SetSeparatedNodes. ResetState renews only the two brackets, and VisitChildNodes walks the parts
 * in source order for a visitor.
 */
namespace Code.Attributes
{
    using SharpRecognize;
    using SharpRecognize.Implementation;

    /// <summary>
    /// This node holds an attribute section: "[", an optional target such as "return:", the
    /// attributes separated by commas, an optional trailing comma and "]".
    /// </summary>
    internal class AttributeSectionNode : CodeModel.Nodes.CodeModelNodeBase,
                                          IAttributeSection,
                                          ICodeModelNodeOwner,
                                          ITokenOwner
    {
        public AttributeSectionNode()
        {
        }

        public IToken LeftBracketToken
        {
            get
            {
                return (IToken)mLeftBracketToken;
            }

            internal set
            {
                mLeftBracketToken = value;
            }
        }

        public IAttributeTargetSpecifier Target
        {
            get
            {
                return (IAttributeTargetSpecifier)mTarget;
            }

            set
            {
                mTarget = SetNode(mTarget, value);
            }
        }

        public ISeparatedCodeModelNodes<IAttribute> AttributeList
        {
            get
            {
                // A null field reads as null; a stored value of any other type would throw
                // InvalidCastException on this cast.
                return (ISeparatedCodeModelNodes<IAttribute>)mAttributeList;
            }

            set
            {
                // Comma is the separator type, as in "[A, B]".
                mAttributeList = SetSeparatedNodes(mAttributeList, value, TokenType.Comma);
            }
        }

        /// <summary>
        /// The trailing comma of "[A, B,]" is held here, outside AttributeList; while it is unset,
        /// VisitChildNodes skips it.
        /// </summary>
        public IToken CommaToken
        {
            get
            {
                return (IToken)mCommaToken;
            }

            internal set
            {
                mCommaToken = value;
            }
        }

        public IToken RightBracketToken
        {
            get
            {
                return (IToken)mRightBracketToken;
            }

            internal set
            {
                mRightBracketToken = value;
            }
        }

        private object mLeftBracketToken;

        private object mTarget;

        private object mAttributeList;

        private object mCommaToken;

        private object mRightBracketToken;

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IAttributeSection)this);
        }

        /// <summary>
        /// Children are visited in source order: "[", the target, the attributes, the trailing
        /// comma, then "]". Unset parts are skipped.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (mLeftBracketToken != null)
            {
                ((IToken)mLeftBracketToken).Accept(visitor);
            }

            if (mTarget != null)
            {
                ((ICodeModelNode)mTarget).Accept(visitor);
            }

            // The list must be the concrete SeparatedCodeModelNodes<IAttribute> for the cast
            // below; any other implementation throws InvalidCastException.
            if (mAttributeList != null)
            {
                ((SeparatedCodeModelNodes<IAttribute>)mAttributeList).Accept(visitor);
            }

            if (mCommaToken != null)
            {
                ((IToken)mCommaToken).Accept(visitor);
            }

            if (mRightBracketToken != null)
            {
                ((IToken)mRightBracketToken).Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            // Only "[" and "]" are renewed, each as a new token of its bracket type; the target,
            // the attributes and the trailing comma are left unchanged.
            mLeftBracketToken = SetToken(mLeftBracketToken, new App.Tokens.TypedToken(TokenType.LeftBracket));
            mRightBracketToken = SetToken(mRightBracketToken, new App.Tokens.TypedToken(TokenType.RightBracket));
        }
    }
}
