/*
 * Models the body of a query expression: a run of body clauses, the select or group clause that
 * ends it, and an optional continuation. It owns no tokens of its own, so ResetState has nothing
 * to rebuild. Visitors enter through Accept on the query-body interface. VisitChildNodes then
 * walks the clauses, the select or group clause and the continuation, in source order.
 */
namespace Syntax.QueryBody {
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Query Expression - Query Body</summary>
    internal class QueryBody2 : CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IQueryBody, SharpRecognize.ITokenOwner {
        
        private SharpRecognize.ICodeModelNodes<SharpRecognize.IQueryBodyClause> queryBodyClauses;
        
        private SharpRecognize.ICodeModelNode selectOrGroupClause;
        
        private SharpRecognize.ICodeModelNode continuation;
        
        public SharpRecognize.ICodeModelNodes<SharpRecognize.IQueryBodyClause> QueryBodyClauses {
            get {
                return ((this.queryBodyClauses));
            }
            set {
                // The new collection goes to SetNodes together with the previous one, and only its
                // result is stored.
                this.queryBodyClauses = SetNodes(this.queryBodyClauses, value);
            }
        }
        
        public SharpRecognize.ISelectOrGroupClause SelectOrGroupClause {
            get {
                return ((SharpRecognize.ISelectOrGroupClause)(this.selectOrGroupClause));
            }
            set {
                this.selectOrGroupClause = SetNode(this.selectOrGroupClause, value);
            }
        }
        
        public SharpRecognize.IQueryContinuation Continuation {
            get {
                return ((SharpRecognize.IQueryContinuation)(this.continuation));
            }
            set {
                this.continuation = SetNode(this.continuation, value);
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            visitor.Visit((SharpRecognize.IQueryBody)this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            // The clause collection must be the concrete CodeModelNodes type for this cast; any
            // other ICodeModelNodes implementation throws InvalidCastException. Null parts are
            // skipped.
            if ((this.queryBodyClauses != null)) {
                ((SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.IQueryBodyClause>)(this.queryBodyClauses)).Accept(visitor);
            }
            if ((this.selectOrGroupClause != null)) {
                this.selectOrGroupClause.Accept(visitor);
            }
            if ((this.continuation != null)) {
                this.continuation.Accept(visitor);
            }
        }
        
        /// <summary>
        /// Left empty because every child here is a node, not a fixed token.
        /// </summary>
        internal override void ResetState() {
        }
    }
}
