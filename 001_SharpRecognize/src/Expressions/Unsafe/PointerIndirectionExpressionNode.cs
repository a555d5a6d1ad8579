/*
 * Represents the unsafe pointer indirection operator, holding the '*' token and the operand it
 * dereferences. It has the same shape as the address-of node: the operand is stored as
 * ICodeModelNode, read back cast to IUnaryExpression and assigned through SetNode, while the token
 * has an internal setter. Accept routes visitors to the IPointerIndirectionExpression overload,
 * and VisitChildNodes walks the token and then the operand. ResetState builds a fresh Asterisk
 * token.
 */
namespace Expressions.Unsafe {
    using SharpRecognize;
    using App.Tokens;
    using CodeModel.Nodes;
    
    
    /// <summary>Expression - Unary Expression - Pointer Indirection Expression (*)</summary>
    internal class PointerIndirectionExpressionNode : CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IPointerIndirectionExpression, SharpRecognize.IVariableInitializer {
        
        /// <summary>
        /// This asterisk marks a dereference; MulExpressionNode uses a separate Mul token type for
        /// multiplication.
        /// </summary>
        private SharpRecognize.IToken asteriskToken;
        
        /// <summary>
        /// Stored under the general node type so VisitChildNodes can call Accept on it directly.
        /// </summary>
        private SharpRecognize.ICodeModelNode expression;
        
        public SharpRecognize.IToken AsteriskToken {
            get {
                return ((this.asteriskToken));
            }
            internal set {
                this.asteriskToken = value;
            }
        }
        
        /// <summary>
        /// Taking a unary operand lets indirection chain, so **p holds an inner indirection node
        /// for *p.
        /// </summary>
        public SharpRecognize.IUnaryExpression Expression {
            get {
                return ((SharpRecognize.IUnaryExpression)(this.expression));
            }
            set {
                // The field keeps what SetNode returns given the old and new operand.
                this.expression = SetNode(this.expression, value);
            }
        }

        /// <summary>
        /// Casting to IPointerIndirectionExpression chooses that overload among the many interface overloads
        /// this class could match.
        /// </summary>
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            visitor.Visit((SharpRecognize.IPointerIndirectionExpression)this);
        }
        
        /// <summary>
        /// Visits the operator token before the operand, in source order. A null part is skipped.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            // For *p the visitor sees '*' and then p.
            if ((this.asteriskToken != null)) {
                this.asteriskToken.Accept(visitor);
            }
            if ((this.expression != null)) {
                this.expression.Accept(visitor);
            }
        }

        internal override void ResetState() {
            // Only the token is rebuilt; the operand is kept.
            this.asteriskToken = SetToken(this.asteriskToken, new TypedToken(SharpRecognize.TokenType.Asterisk));
        }
    }
}
