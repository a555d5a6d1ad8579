/*
 * Represents a type parameter by a single identifier token, which can be read either as the token
 * or as its text. The Identifier setter builds a new Identifier-typed token from a string.
 * VisitChildNodes visits that token when it is present; the node has no other children.
 */
namespace TypeParameters
{
    using CodeModel.Nodes;
    using App.Tokens;

    /// <summary>
    /// Node for a type parameter named by its identifier, such as T in "where T : class".
    /// </summary>
    internal class TypeParameterNode : CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.ILocalVariableType, SharpRecognize.IReturnType, SharpRecognize.ISecondaryConstraint, SharpRecognize.ITokenOwner, SharpRecognize.IType, SharpRecognize.ITypeParameter
    {

        /// <summary>
        /// Typed as object and cast to IToken on each read; every assignment in this class passes
        /// an IToken or the result of SetToken.
        /// </summary>
        private object identifierToken;

        public TypeParameterNode()
        {
        }

        /// <summary>
        /// Wraps an identifier token read from the source.
        /// </summary>
        internal TypeParameterNode(SharpRecognize.IToken identifierToken)
        {
            this.identifierToken = identifierToken;
        }

        public SharpRecognize.IToken IdentifierToken
        {
            get
            {
                // Gives null when no token is set, since casting a null reference does not throw.
                return ((SharpRecognize.IToken)(this.identifierToken));
            }
            internal set
            {
                this.identifierToken = value;
            }
        }

        public string Identifier
        {
            get
            {
                if ((this.identifierToken == null))
                {
                    return null;
                }
                // The text is taken from the token on each read, so replacing IdentifierToken also
                // changes what Identifier returns.
                return ((SharpRecognize.IToken)(this.identifierToken)).GetValue().ToString();
            }
            set
            {
                // A null string passes a null new token to SetToken; any other string is wrapped
                // in a new token of type Identifier.
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new TypedToken(SharpRecognize.TokenType.Identifier, value));
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if ((this.identifierToken != null))
            {
                ((SharpRecognize.IToken)(this.identifierToken)).Accept(visitor);
            }
        }
    }
}
