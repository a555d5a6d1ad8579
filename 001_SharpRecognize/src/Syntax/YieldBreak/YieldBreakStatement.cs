/*
 * Models a "yield break;" statement as a code-model node made only of three fixed tokens: yield,
 * break and the semicolon. It has no child nodes, so ResetState can rebuild the whole statement,
 * and the internal setters let tokens be attached directly. Accept dispatches the visitor on the
 * yield-break interface. VisitChildNodes walks the tokens in written order.
 */
namespace Syntax.YieldBreak {
    using App.Tokens;
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Statement - Jump Statement - Yield Break Statement</summary>
    internal class YieldBreakStatement : CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IEmbeddedStatement, SharpRecognize.IJumpStatement, SharpRecognize.IStatement, SharpRecognize.ITokenOwner, SharpRecognize.IYieldBreakStatement, SharpRecognize.IYieldStatement {
        
        private SharpRecognize.IToken yieldToken;
        
        private SharpRecognize.IToken breakToken;
        
        private SharpRecognize.IToken semicolonToken;
        
        public SharpRecognize.IToken YieldToken {
            get {
                return ((this.yieldToken));
            }
            internal set {
                // Assigned directly, while ResetState passes its new tokens through SetToken along
                // with the old ones.
                this.yieldToken = value;
            }
        }
        
        public SharpRecognize.IToken BreakToken {
            get {
                return ((this.breakToken));
            }
            internal set {
                this.breakToken = value;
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

        /// <summary>
        /// A yield break statement built in code gets all three of its tokens.
        /// </summary>
        internal override void ResetState() {
            // The tokens are rebuilt in the order yield, break, semicolon, matching the statement
            // text.
            this.yieldToken = SetToken(this.yieldToken, new TypedToken(TokenType.Yield));
            this.breakToken = SetToken(this.breakToken, new TypedToken(TokenType.Break));
            this.semicolonToken = SetToken(this.semicolonToken, new TypedToken(TokenType.Semicolon));
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            // The class implements IYieldBreakStatement and IYieldStatement, among others; the
            // cast chooses the yield-break overload of Visit.
            visitor.Visit((SharpRecognize.IYieldBreakStatement)this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            // Tokens are visited as yield, break, semicolon; any that is null is skipped.
            if ((this.yieldToken != null)) {
                this.yieldToken.Accept(visitor);
            }
            if ((this.breakToken != null)) {
                this.breakToken.Accept(visitor);
            }
            if ((this.semicolonToken != null)) {
                this.semicolonToken.Accept(visitor);
            }
        }
    }
}
