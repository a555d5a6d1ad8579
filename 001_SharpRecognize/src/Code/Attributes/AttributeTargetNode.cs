/*
 * Models the target of an attribute section, such as "return:", as a target keyword token and a
 * colon token. The Target property translates between the token's type and the AttributeTarget
 * enumeration, and GetTargetTokenType supplies the reverse mapping when Target is set. ResetState
 * renews only the colon, and VisitChildNodes walks the two tokens for a visitor.
 */
namespace Code.Attributes
{
    using SharpRecognize;

    /// <summary>
    /// This node holds the target of an attribute section, such as "return:": the target keyword
    /// and the colon.
    /// </summary>
    internal class AttributeTargetNode : CodeModel.Nodes.CodeModelNodeBase,
                                         IAttributeTargetSpecifier,
                                         ICodeModelNodeOwner,
                                         ITokenOwner
    {
        public AttributeTargetNode()
        {
        }

        public IToken TargetToken
        {
            get
            {
                return (IToken)mTargetToken;
            }

            internal set
            {
                mTargetToken = value;
            }
        }

        public IToken ColonToken
        {
            get
            {
                return (IToken)mColonToken;
            }

            internal set
            {
                mColonToken = value;
            }
        }

        /// <summary>
        /// None while there is no target token. Setting None removes the target token; any other
        /// value replaces it.
        /// </summary>
        public AttributeTarget Target
        {
            get
            {
                if (mTargetToken == null)
                {
                    return AttributeTarget.None;
                }

                // Each target token type maps to the enum value of the same name; for example, a
                // token of type AttributeTargetParam reads as Param. A token of any other type
                // reads as None, the same as having no token.
                switch (((IToken)mTargetToken).Type)
                {
                    case TokenType.AttributeTargetField:
                        return AttributeTarget.Field;
                    case TokenType.AttributeTargetEvent:
                        return AttributeTarget.Event;
                    case TokenType.AttributeTargetMethod:
                        return AttributeTarget.Method;
                    case TokenType.AttributeTargetParam:
                        return AttributeTarget.Param;
                    case TokenType.AttributeTargetProperty:
                        return AttributeTarget.Property;
                    case TokenType.AttributeTargetReturn:
                        return AttributeTarget.Return;
                    case TokenType.AttributeTargetType:
                        return AttributeTarget.Type;
                    default:
                        return AttributeTarget.None;
                }
            }

            set
            {
                // For example, Return becomes a new TypedToken of type AttributeTargetReturn,
                // which the getter reads back as Return. None is handled here and never reaches
                // GetTargetTokenType.
                mTargetToken = SetToken(mTargetToken, value == AttributeTarget.None ? null : new App.Tokens.TypedToken(GetTargetTokenType(value)));
            }
        }

        /// <summary>
        /// Holds the target keyword token; its Type alone decides what Target returns.
        /// </summary>
        private object mTargetToken;

        private object mColonToken;

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IAttributeTargetSpecifier)this);
        }

        /// <summary>
        /// The target keyword is visited before the colon, as in the source.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (mTargetToken != null)
            {
                ((IToken)mTargetToken).Accept(visitor);
            }

            if (mColonToken != null)
            {
                ((IToken)mColonToken).Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            // Only the colon has a fixed type. The target keyword varies and is set through
            // Target, so it is not renewed here.
            mColonToken = SetToken(mColonToken, new App.Tokens.TypedToken(TokenType.Colon));
        }

        /// <summary>
        /// The inverse of the mapping in Target, for every target but None.
        /// </summary>
        internal static TokenType GetTargetTokenType(AttributeTarget target)
        {
            switch (target)
            {
                case AttributeTarget.Field:
                    return TokenType.AttributeTargetField;
                case AttributeTarget.Event:
                    return TokenType.AttributeTargetEvent;
                case AttributeTarget.Method:
                    return TokenType.AttributeTargetMethod;
                case AttributeTarget.Param:
                    return TokenType.AttributeTargetParam;
                case AttributeTarget.Property:
                    return TokenType.AttributeTargetProperty;
                case AttributeTarget.Return:
                    return TokenType.AttributeTargetReturn;
                // Type and any value not listed above fall through to this branch, so passing None
                // yields AttributeTargetType; the Target setter handles None before it calls this
                // method.
                default:
                    return TokenType.AttributeTargetType;
            }
        }
    }
}
