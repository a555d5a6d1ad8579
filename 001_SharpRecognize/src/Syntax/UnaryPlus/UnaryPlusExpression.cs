/*
 * Models a unary plus expression such as "+x" as a code-model node: the plus token followed by one
 * operand. The operand is itself typed as a unary expression, so nested forms like "+ +x" chain
 * one node inside another. ResetState supplies the plus token, and Accept dispatches the visitor
 * on the unary-plus interface. VisitChildNodes walks the token first and the operand second.
 */
namespace Syntax.UnaryPlus {
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Expression - Unary Expression - Unary Plus Expression</summary>
    internal class UnaryPlusExpression : CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IUnaryPlusExpression, SharpRecognize.IVariableInitializer {
        
        private SharpRecognize.IToken plusToken;
        
        private SharpRecognize.ICodeModelNode expression;
        
        public SharpRecognize.IToken PlusToken {
            get {
                return ((this.plusToken));
            }
            internal set {
                this.plusToken = value;
            }
        }
        
        /// <summary>
        /// The getter casts the stored general node back to IUnaryExpression; a null field reads as
        /// null.
        /// </summary>
        public SharpRecognize.IUnaryExpression Expression {
            get {
                return ((SharpRecognize.IUnaryExpression)(this.expression));
            }
            set {
                // SetNode gets the previous operand together with the new one, and only its return
                // value is kept.
                this.expression = SetNode(this.expression, value);
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            // The class implements many expression-level interfaces so that it can stand wherever
            // any of them is expected; the cast selects the unary-plus overload of Visit.
            visitor.Visit((SharpRecognize.IUnaryPlusExpression)this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            // The plus token comes before the operand, matching the text; a missing part is
            // skipped.
            if ((this.plusToken != null)) {
                this.plusToken.Accept(visitor);
            }
            if ((this.expression != null)) {
                this.expression.Accept(visitor);
            }
        }
        
        internal override void ResetState() {
            this.plusToken = SetToken(this.plusToken, new App.Tokens.TypedToken(TokenType.Plus));
        }
    }
}
