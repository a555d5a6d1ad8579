/*
 * Represents a query expression as its leading from clause followed by the query body, for example
 * "from x in items" then "where x > 0 select x". Both parts are stored as ICodeModelNode fields,
 * cast to IFromClause and IQueryBody on read, and assigned through SetNode. Unlike the other nodes
 * here, it has no tokens of its own and does not override ResetState, so a node built in code
 * holds only what is assigned to From and Body.
 */
namespace Syntax.QueryBody {
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Query Expression - the from clause followed by the query body</summary>
    internal class QueryExpression : CodeModelNodeBase, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IElementInitializer, SharpRecognize.IExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.INonAssignmentExpression, SharpRecognize.IQueryExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.ITokenOwner, SharpRecognize.IVariableInitializer {
        
        /// <summary>
        /// The From setter only accepts an IFromClause, so the cast in the getter matches whatever
        /// was assigned through it.
        /// </summary>
        private SharpRecognize.ICodeModelNode from;
        
        private SharpRecognize.ICodeModelNode body;
        
        public SharpRecognize.IFromClause From {
            get {
                return ((SharpRecognize.IFromClause)(this.from));
            }
            set {
                this.from = SetNode(this.from, value);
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

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            visitor.Visit((SharpRecognize.IQueryExpression)this);
        }
        
        /// <summary>
        /// Order follows the query text: the from clause, then the body. Each part may be null and
        /// is then skipped.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            if ((this.from != null)) {
                this.from.Accept(visitor);
            }
            if ((this.body != null)) {
                this.body.Accept(visitor);
            }
        }
    }
}
