/*
 * Models a goto statement that jumps to a named label, as a code-model node made of three tokens:
 * the goto keyword, the label identifier and the semicolon. Identifier reads and writes the label
 * as a string over the identifier token, while ResetState fills in the two fixed tokens. Visitors
 * reach the node through Accept and then walk the tokens in source order through VisitChildNodes.
 */
namespace Syntax.GotoLabel {
    using App.Tokens;
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Statement - Jump Statement - Goto Label Statement</summary>
    internal class GotoStatement : CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IEmbeddedStatement, SharpRecognize.IGotoLabelStatement, SharpRecognize.IGotoStatement, SharpRecognize.IJumpStatement, SharpRecognize.IStatement, SharpRecognize.ITokenOwner {
        
        private SharpRecognize.IToken gotoToken;
        
        private SharpRecognize.IToken identifierToken;
        
        private SharpRecognize.IToken semicolonToken;
        
        public SharpRecognize.IToken GotoToken {
            get {
                return ((this.gotoToken));
            }
            // Internal setters store the token directly, without going through SetToken as
            // ResetState and Identifier do.
            internal set {
                this.gotoToken = value;
            }
        }
        
        public SharpRecognize.IToken IdentifierToken {
            get {
                return ((this.identifierToken));
            }
            internal set {
                this.identifierToken = value;
            }
        }
        
        public SharpRecognize.IToken SemicolonToken {
            get {
                return ((this.semicolonToken));
            }
            internal set {
                this.semicolonToken = value;
            }
        }
        
        public string Identifier {
            get {
                // Throws NullReferenceException when no identifier token is set, as on a node
                // built in code before Identifier is first assigned.
                return this.identifierToken.GetValue().ToString();
            }
            set {
                // Assigning "done" builds a new Identifier token holding "done"; assigning null
                // hands null to SetToken instead of a token.
                this.identifierToken = SetToken(this.identifierToken, ((value == null) ? null : new TypedToken(TokenType.Identifier, value)));
            }
        }

        /// <summary>
        /// A goto statement built in code gets its keyword and semicolon; the label comes with
        /// Identifier.
        /// </summary>
        internal override void ResetState() {
            this.gotoToken = SetToken(this.gotoToken, new TypedToken(TokenType.Goto));
            this.semicolonToken = SetToken(this.semicolonToken, new TypedToken(TokenType.Semicolon));
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            // The class implements both IGotoLabelStatement and IGotoStatement, and the cast picks
            // the label-statement overload of Visit.
            visitor.Visit((SharpRecognize.IGotoLabelStatement)this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            // The order is goto, label, semicolon, so "goto done;" is visited the way it reads;
            // null tokens are skipped.
            if ((this.gotoToken != null)) {
                this.gotoToken.Accept(visitor);
            }
            if ((this.identifierToken != null)) {
                this.identifierToken.Accept(visitor);
            }
            if ((this.semicolonToken != null)) {
                this.semicolonToken.Accept(visitor);
            }
        }
    }
}
