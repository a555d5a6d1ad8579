/*
 * Represents the braces-delimited body of a class as a node holding an opening brace token, a list
 * of member declarations and a closing brace token. Accept hands the node to a visitor, and
 * VisitChildNodes walks the three parts in source order, skipping any that are null. ResetState
 * puts fresh brace tokens in place and leaves the declaration list as it is.
 */
namespace ClassBodyModel
{
    using SharpRecognize;
    using SharpRecognize.Implementation;

    internal class ClassBodyNode : CodeModel.Nodes.CodeModelNodeBase, IClassBody, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
    {
        private IToken leftBraceToken;
        private ICodeModelNodes<IClassMemberDeclaration> declarations;
        private IToken rightBraceToken;

        public IToken LeftBraceToken
        {
            get
            {
                return this.leftBraceToken;
            }

            internal set
            {
                this.leftBraceToken = value;
            }
        }

        public ICodeModelNodes<IClassMemberDeclaration> Declarations
        {
            get
            {
                return this.declarations;
            }

            set
            {
                // Goes through SetNodes with the previous list, so the base class takes part in
                // replacing the old list instead of a plain field write.
                this.declarations = this.SetNodes(this.declarations, value);
            }
        }

        public IToken RightBraceToken
        {
            get
            {
                return this.rightBraceToken;
            }

            internal set
            {
                this.rightBraceToken = value;
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast picks the visitor's IClassBody overload at compile time; the node
            // implements several interfaces, so the overload is named this way.
            visitor.Visit((IClassBody)this);
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.leftBraceToken != null)
            {
                this.leftBraceToken.Accept(visitor);
            }

            // The cast assumes the concrete CodeModelNodes type; any other ICodeModelNodes
            // implementation would throw InvalidCastException here.
            if (this.declarations != null)
            {
                ((CodeModelNodes<IClassMemberDeclaration>)this.declarations).Accept(visitor);
            }

            if (this.rightBraceToken != null)
            {
                this.rightBraceToken.Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            this.leftBraceToken = this.SetToken(this.leftBraceToken, new App.Tokens.TypedToken(TokenType.LeftBrace));
            this.rightBraceToken = this.SetToken(this.rightBraceToken, new App.Tokens.TypedToken(TokenType.RightBrace));
        }
    }
}
