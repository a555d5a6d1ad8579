/*
 * Models a named attribute argument, as in "Inherited = true", as a node with an identifier token,
 * an assign token and a value expression. The name can be read and written as a string through
 * Identifier, which wraps it in an Identifier token. The expression passes through the base's
 * SetNode, ResetState renews only "=", and VisitChildNodes walks the three parts in source order.
 */
namespace Code.Attributes
{
    using SharpRecognize;

    /// <summary>
    /// This node holds a named argument of an attribute, "Name = expression".
    /// </summary>
    internal class FieldInitializerNode : CodeModel.Nodes.CodeModelNodeBase,
                                          INamedArgument,
                                          ICodeModelNodeOwner,
                                          ITokenOwner
    {
        public FieldInitializerNode()
        {
        }

        public IToken IdentifierToken
        {
            get
            {
                return (IToken)mIdentifierToken;
            }

            internal set
            {
                mIdentifierToken = value;
            }
        }

        public IToken AssignToken
        {
            get
            {
                return (IToken)mAssignToken;
            }

            internal set
            {
                mAssignToken = value;
            }
        }

        public IExpression Expression
        {
            get
            {
                return (IExpression)mExpression;
            }

            set
            {
                mExpression = SetNode(mExpression, value);
            }
        }

        /// <summary>
        /// Null while there is no identifier token.
        /// </summary>
        public string Identifier
        {
            get
            {
                if (mIdentifierToken == null)
                {
                    return null;
                }

                // The name is the token's value from GetValue, converted with ToString.
                return ((IToken)mIdentifierToken).GetValue().ToString();
            }

            set
            {
                // A null name passes null to SetToken, which removes the token. Any other string
                // builds a new token of type Identifier that carries it, for example
                // "AllowMultiple".
                mIdentifierToken = SetToken(mIdentifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        private object mIdentifierToken;

        private object mAssignToken;

        private object mExpression;

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((INamedArgument)this);
        }

        /// <summary>
        /// Children are visited in source order: the name, "=", then the value. Unset parts are
        /// skipped.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (mIdentifierToken != null)
            {
                ((IToken)mIdentifierToken).Accept(visitor);
            }

            if (mAssignToken != null)
            {
                ((IToken)mAssignToken).Accept(visitor);
            }

            if (mExpression != null)
            {
                ((ICodeModelNode)mExpression).Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            // Only "=" has a fixed type. The name token is built from its string in Identifier, so
            // it is not renewed here.
            mAssignToken = SetToken(mAssignToken, new App.Tokens.TypedToken(TokenType.Assign));
        }
    }
}
