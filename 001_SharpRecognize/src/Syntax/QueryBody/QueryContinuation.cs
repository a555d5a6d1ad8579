/*
 * Represents the "into identifier" continuation of a query, together with the query body that
 * follows it, as in "select x into y where y > 0 select y". The parser assigns the into and
 * identifier tokens through internal setters, and the body goes through SetNode. The Identifier
 * property exposes the name as a string: it reads the name from the token's value and writes it by
 * building a new identifier token. ResetState supplies only the into keyword for a node built in
 * code.
 */
namespace Syntax.QueryBody {
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Query Expression - Query Continuation: "into identifier" followed by a query body</summary>
    internal class QueryContinuation : CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IQueryContinuation, SharpRecognize.ITokenOwner {
        
        private SharpRecognize.IToken intoToken;
        
        private SharpRecognize.IToken identifierToken;
        
        /// <summary>
        /// Stored as ICodeModelNode and cast to IQueryBody by the Body getter.
        /// </summary>
        private SharpRecognize.ICodeModelNode body;
        
        public SharpRecognize.IToken IntoToken {
            get {
                return ((this.intoToken));
            }
            internal set {
                this.intoToken = value;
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
        
        public SharpRecognize.IQueryBody Body {
            get {
                return ((SharpRecognize.IQueryBody)(this.body));
            }
            set {
                this.body = SetNode(this.body, value);
            }
        }
        
        /// <summary>
        /// The name from the identifier token's value; null when there is no identifier token.
        /// </summary>
        public string Identifier {
            get {
                if ((this.identifierToken == null)) {
                    return null;
                }
                // Uses the token's value rather than its text, so for a parsed IdentifierToken the
                // @ prefix and escapes are already resolved.
                return this.identifierToken.GetValue().ToString();
            }
            set {
                // Assigning null removes the identifier token. Any other string becomes a new
                // TypedToken of type Identifier carrying that text, which is handed to SetToken
                // together with the current token.
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            visitor.Visit((SharpRecognize.IQueryContinuation)this);
        }
        
        /// <summary>
        /// Order follows the query text: into, identifier, then the body. Each part may be null and
        /// is then skipped.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            if ((this.intoToken != null)) {
                this.intoToken.Accept(visitor);
            }
            if ((this.identifierToken != null)) {
                this.identifierToken.Accept(visitor);
            }
            if ((this.body != null)) {
                this.body.Accept(visitor);
            }
        }
        
        internal override void ResetState() {
            this.intoToken = SetToken(this.intoToken, new App.Tokens.TypedToken(TokenType.Into));
        }
    }
}
