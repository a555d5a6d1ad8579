/*
 * Models a compound remainder assignment such as "x %= 3" as a code-model node with a left
 * operand, the operator token and a right expression. The operands are set through SetNode, while
 * the operator token comes from ResetState or the internal setter. Accept dispatches the visitor
 * on the mod-assign interface. VisitChildNodes then walks the left operand, the operator and the
 * right expression, in that source order.
 */
namespace Syntax.ModAssign {
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Assignment - Mod Assignment</summary>
    internal class ModAssignExpression : CodeModelNodeBase, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.IAssignment, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IModAssign, SharpRecognize.IResourceAcquisition, SharpRecognize.IStatementExpression, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer {
        
        /// <summary>
        /// Stored as the general node type; the LeftExpression getter casts it back to
        /// IUnaryExpression, and a null field reads as null.
        /// </summary>
        private SharpRecognize.ICodeModelNode leftExpression;
        
        private SharpRecognize.IToken modAssignToken;
        
        private SharpRecognize.ICodeModelNode rightExpression;
        
        public SharpRecognize.IUnaryExpression LeftExpression {
            get {
                return ((SharpRecognize.IUnaryExpression)(this.leftExpression));
            }
            set {
                // Only the value returned by SetNode is kept, and the previous operand is handed
                // to it along with the new one.
                this.leftExpression = SetNode(this.leftExpression, value);
            }
        }
        
        public SharpRecognize.IToken ModAssignToken {
            get {
                return ((this.modAssignToken));
            }
            internal set {
                this.modAssignToken = value;
            }
        }
        
        public SharpRecognize.IExpression RightExpression {
            get {
                return ((SharpRecognize.IExpression)(this.rightExpression));
            }
            set {
                this.rightExpression = SetNode(this.rightExpression, value);
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            visitor.Visit((SharpRecognize.IModAssign)this);
        }
        
        internal override void ResetState() {
            // The operands are left untouched; only the operator token is rebuilt.
            this.modAssignToken = SetToken(this.modAssignToken, new App.Tokens.TypedToken(TokenType.ModAssign));
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            // For "x %= 3" the visitor sees x, then the operator, then 3; null parts are skipped.
            if ((this.leftExpression != null)) {
                this.leftExpression.Accept(visitor);
            }
            if ((this.modAssignToken != null)) {
                this.modAssignToken.Accept(visitor);
            }
            if ((this.rightExpression != null)) {
                this.rightExpression.Accept(visitor);
            }
        }
    }
}
