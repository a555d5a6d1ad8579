/*
 * Represents the unsafe address-of operator applied to an operand, holding the '&' token and the
 * operand expression. The operand is stored as ICodeModelNode and read back cast to
 * IUnaryExpression, while assignment goes through SetNode. Visitors enter through Accept's
 * IAddressofExpression overload, and VisitChildNodes then walks the token before the operand.
 * ResetState builds a fresh Addressof token.
 */
namespace Expressions.Unsafe {
    using SharpRecognize;
    using App.Tokens;
    using CodeModel.Nodes;
    
    
    /// <summary>Expression - Unary Expression - Address-of Expression (&amp;)</summary>
    internal class AddressOfNode : CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IAddressofExpression, SharpRecognize.IVariableInitializer {
        
        private SharpRecognize.IToken addressofToken;
        
        /// <summary>
        /// Typed as ICodeModelNode so VisitChildNodes can call Accept without a cast; the
        /// Expression getter narrows it to IUnaryExpression.
        /// </summary>
        private SharpRecognize.ICodeModelNode expression;
        
        public SharpRecognize.IToken AddressofToken {
            get {
                return ((this.addressofToken));
            }
            internal set {
                this.addressofToken = value;
            }
        }
        
        /// <summary>
        /// Because the operand type is IUnaryExpression, a PointerIndirectionExpressionNode, which
        /// implements it, can be nested here, as in &amp;*p.
        /// </summary>
        public SharpRecognize.IUnaryExpression Expression {
            get {
                return ((SharpRecognize.IUnaryExpression)(this.expression));
            }
            set {
                // Stores SetNode's result for the old and new operand rather than the value passed
                // in.
                this.expression = SetNode(this.expression, value);
            }
        }

        /// <summary>
        /// Casting to IAddressofExpression chooses that overload among the many interface overloads
        /// this class could match.
        /// </summary>
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            visitor.Visit((SharpRecognize.IAddressofExpression)this);
        }
        
        /// <summary>
        /// Visits the operator token before the operand, in source order. A null part is skipped.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            if ((this.addressofToken != null)) {
                this.addressofToken.Accept(visitor);
            }
            if ((this.expression != null)) {
                this.expression.Accept(visitor);
            }
        }

        internal override void ResetState() {
            // Only the operator token is rebuilt; the operand is left as it is.
            this.addressofToken = SetToken(this.addressofToken, new TypedToken(SharpRecognize.TokenType.Addressof));
        }
    }
}
