/*
 * Models unary minus applied to a unary operand: a Minus token followed by the operand. The class
 * implements the interfaces of many expression kinds, from IExpression down to IUnaryExpression.
 * Even so, Accept presents the node to visitors only as an IUnaryMinusExpression. A reset rebuilds
 * only the minus token.
 */
namespace UnaryExpressions {
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Expression - Unary Expression - Unary Minus Expression</summary>
    internal class UnaryMinusExpressionNode : CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IUnaryMinusExpression, SharpRecognize.IVariableInitializer {
        
        private SharpRecognize.IToken minusToken;
        
        /// <summary>
        /// Stored as the general node type; the Expression getter casts to IUnaryExpression.
        /// </summary>
        private SharpRecognize.ICodeModelNode expression;
        
        public SharpRecognize.IToken MinusToken {
            get {
                // Returns the stored token as it is, with no cast, unlike Expression.
                return ((this.minusToken));
            }
            internal set {
                this.minusToken = value;
            }
        }
        
        public SharpRecognize.IUnaryExpression Expression {
            get {
                return ((SharpRecognize.IUnaryExpression)(this.expression));
            }
            set {
                // SetNode gets the old operand and the new one; its result is what is stored and
                // later cast by the getter.
                this.expression = SetNode(this.expression, value);
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            // The cast fixes the chosen Visit overload to IUnaryMinusExpression, out of all the
            // interfaces this class implements.
            visitor.Visit((SharpRecognize.IUnaryMinusExpression)this);
        }
        
        /// <summary>
        /// Visits the minus token before the operand, in source order. A null part is skipped.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            if ((this.minusToken != null)) {
                this.minusToken.Accept(visitor);
            }
            if ((this.expression != null)) {
                this.expression.Accept(visitor);
            }
        }
        
        internal override void ResetState() {
            // The operand stays; only the Minus token is rebuilt.
            this.minusToken = SetToken(this.minusToken, new App.Tokens.TypedToken(TokenType.Minus));
        }
    }
}
