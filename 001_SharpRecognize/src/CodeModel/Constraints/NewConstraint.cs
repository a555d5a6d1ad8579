/*
 * Models the "new()" constructor constraint in a where clause as three tokens: the new keyword and
 * the two parentheses. Each token sits in an object field and is cast to IToken when read, and the
 * internal setters store the given token as it is. Accept hands the node to the visitor's
 * IConstructorConstraint overload. VisitChildNodes then walks the tokens in source order, so a
 * visitor meets "new", "(" and ")" in turn. ResetState fills each slot from a newly built token of
 * the matching type.
 */
namespace CodeModel.Constraints
{
    using CodeModel.Nodes;
    
    internal class NewConstraint : CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConstructorConstraint, SharpRecognize.ITokenOwner, SharpRecognize.ITypeParameterConstraint
    {
        
        /// <summary>
        /// Stored as object and cast on each read, so the getter gives null when the node has no
        /// such token.
        /// </summary>
        private object newToken;
        
        private object leftParenthesisToken;
        
        private object rightParenthesisToken;
        
        public SharpRecognize.IToken NewToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.newToken));
            }
            internal set
            {
                this.newToken = value;
            }
        }
        
        public SharpRecognize.IToken LeftParenthesisToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.leftParenthesisToken));
            }
            internal set
            {
                this.leftParenthesisToken = value;
            }
        }
        
        public SharpRecognize.IToken RightParenthesisToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.rightParenthesisToken));
            }
            internal set
            {
                this.rightParenthesisToken = value;
            }
        }
        
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            VisitConstraint(visitor, this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            // A missing token is skipped, so a partly filled node still visits the tokens it does
            // have.
            if ((this.newToken != null))
            {
                AcceptToken(this.newToken, visitor);
            }
            if ((this.leftParenthesisToken != null))
            {
                AcceptToken(this.leftParenthesisToken, visitor);
            }
            if ((this.rightParenthesisToken != null))
            {
                AcceptToken(this.rightParenthesisToken, visitor);
            }
        }

        internal override void ResetState()
        {
            // Each slot goes through SetToken with a fresh token of the matching type, and the
            // returned value is what gets stored.
            this.newToken = this.SetToken(this.newToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.New));
            this.leftParenthesisToken = this.SetToken(this.leftParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.LeftParenthesis));
            this.rightParenthesisToken = this.SetToken(this.rightParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.RightParenthesis));
        }

        /// <summary>
        /// The cast to IConstructorConstraint picks the visitor overload for this node kind.
        /// </summary>
        internal static void VisitConstraint(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)(visitor)).Visit(((SharpRecognize.IConstructorConstraint)(node)));
        }

        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)(token)).Accept(((SharpRecognize.ICodeModelVisitor)(visitor)));
        }
    }
}
