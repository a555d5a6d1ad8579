/*
 * Represents one "Name = value" entry of an object initializer as a code model node. The node is
 * made of an identifier token, an assign token and a value node. Identifier converts between a
 * plain string and an Identifier token through SetToken, and InitializerValue stores its node
 * through SetNode. ResetState supplies the "=" token for a node made in code. Accept dispatches to
 * the visitor's IMemberInitializer overload, and VisitChildNodes walks name, "=" and value in
 * source order.
 */
namespace CodeModel.MemberInitializers
{
    internal class MemberInitializer : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IMemberInitializer, SharpRecognize.ITokenOwner
    {
        /// <summary>
        /// The fields are untyped and are cast to their interface types when read.
        /// </summary>
        private object identifierToken;
        private object assignToken;
        private object initializerValue;
        public SharpRecognize.IToken IdentifierToken
        {
            get
            {
                return (SharpRecognize.IToken)identifierToken;
            }
            // Stores the token directly, without the SetToken call that the Identifier setter
            // uses.
            internal set
            {
                identifierToken = value;
            }
        }

        public SharpRecognize.IToken AssignToken
        {
            get
            {
                return (SharpRecognize.IToken)assignToken;
            }
            internal set
            {
                assignToken = value;
            }
        }

        /// <summary>
        /// The value can be an expression or a nested object or collection initializer, depending
        /// on what implements IInitializerValue.
        /// </summary>
        public SharpRecognize.IInitializerValue InitializerValue
        {
            get
            {
                return (SharpRecognize.IInitializerValue)initializerValue;
            }
            set
            {
                // SetNode receives the old and the new value, and its result becomes the field.
                initializerValue = SetNode(initializerValue, value);
            }
        }

        public string Identifier
        {
            get
            {
                // Returns null when there is no identifier token; otherwise it returns the token
                // value's ToString, so a token for Count yields "Count".
                if (identifierToken == null)
                {
                    return null;
                }
                return GetTokenValue(identifierToken).ToString();
            }
            set
            {
                // Setting null passes null to SetToken; any other string becomes a new Identifier
                // token.
                identifierToken = SetToken(identifierToken, value == null ? null : new App.Tokens.TypedToken(SharpRecognize.TokenType.Identifier, value));
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            DispatchToVisitor(visitor, this);
        }

        /// <summary>
        /// A node made in code gets its "=" as a constructed token.
        /// </summary>
        internal override void ResetState()
        {
            assignToken = SetToken(assignToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Assign));
        }

        /// <summary>
        /// Each part is visited only when present. For "Count = 3" the order is Count, then "=",
        /// then the value node.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (identifierToken != null)
            {
                AcceptToken(identifierToken, visitor);
            }
            if (assignToken != null)
            {
                AcceptToken(assignToken, visitor);
            }
            if (initializerValue != null)
            {
                AcceptNode(initializerValue, visitor);
            }
        }

        internal static object GetTokenValue(object token)
        {
            return ((SharpRecognize.IToken)token).GetValue();
        }

        /// <summary>
        /// The cast to IMemberInitializer selects the matching Visit overload.
        /// </summary>
        internal static void DispatchToVisitor(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IMemberInitializer)node);
        }

        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }

        internal static void AcceptNode(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }
    }
}
