/*
 * Models a conditional expression "c ? a : b" as a code-model node of five parts: the condition,
 * the Condition token, the true branch, the Colon token and the false branch. The three
 * expressions are set through SetNode and read back through casting getters, while ResetState
 * supplies both fixed tokens. Accept dispatches the visitor on the ternary interface.
 * VisitChildNodes then walks all five parts in the order they are written.
 */
namespace Syntax.TernaryConditional {
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Conditional Expression - Ternary Conditional Expression</summary>
    internal class TernaryConditionalExpression : CodeModelNodeBase, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalExpression, SharpRecognize.IElementInitializer, SharpRecognize.IExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.INonAssignmentExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.ITernaryConditionalExpression, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer {
        
        /// <summary>
        /// The getter casts this back to INullCoalescingExpression, so only a node implementing
        /// that interface can be read here; both branches instead accept any IExpression.
        /// </summary>
        private SharpRecognize.ICodeModelNode conditionExpression;
        
        private SharpRecognize.IToken conditionToken;
        
        private SharpRecognize.ICodeModelNode trueExpression;
        
        private SharpRecognize.IToken colonToken;
        
        private SharpRecognize.ICodeModelNode falseExpression;
        
        public SharpRecognize.INullCoalescingExpression ConditionExpression {
            get {
                return ((SharpRecognize.INullCoalescingExpression)(this.conditionExpression));
            }
            set {
                // SetNode receives the old and the new condition, and its result is stored; both
                // branches follow the same pattern.
                this.conditionExpression = SetNode(this.conditionExpression, value);
            }
        }
        
        public SharpRecognize.IToken ConditionToken {
            get {
                return ((this.conditionToken));
            }
            internal set {
                // Stored as given, unlike in ResetState, which passes new tokens through SetToken.
                this.conditionToken = value;
            }
        }
        
        public SharpRecognize.IExpression TrueExpression {
            get {
                return ((SharpRecognize.IExpression)(this.trueExpression));
            }
            set {
                this.trueExpression = SetNode(this.trueExpression, value);
            }
        }
        
        public SharpRecognize.IToken ColonToken {
            get {
                return ((this.colonToken));
            }
            internal set {
                this.colonToken = value;
            }
        }
        
        public SharpRecognize.IExpression FalseExpression {
            get {
                return ((SharpRecognize.IExpression)(this.falseExpression));
            }
            set {
                this.falseExpression = SetNode(this.falseExpression, value);
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            visitor.Visit((SharpRecognize.ITernaryConditionalExpression)this);
        }
        
        internal override void ResetState() {
            // The condition and branches are not cleared; only the two tokens are rebuilt, the
            // Condition token first and then the Colon token.
            this.conditionToken = SetToken(this.conditionToken, new App.Tokens.TypedToken(TokenType.Condition));
            this.colonToken = SetToken(this.colonToken, new App.Tokens.TypedToken(TokenType.Colon));
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            // For "x > 0 ? x : -x" the visitor sees the condition, the Condition token, x, the
            // Colon token and then -x. Any null part is skipped, and the rest keep their order.
            if ((this.conditionExpression != null)) {
                this.conditionExpression.Accept(visitor);
            }
            if ((this.conditionToken != null)) {
                this.conditionToken.Accept(visitor);
            }
            if ((this.trueExpression != null)) {
                this.trueExpression.Accept(visitor);
            }
            if ((this.colonToken != null)) {
                this.colonToken.Accept(visitor);
            }
            if ((this.falseExpression != null)) {
                this.falseExpression.Accept(visitor);
            }
        }
    }
}
