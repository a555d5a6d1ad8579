/*
 * Represents a query where clause as the where keyword token followed by its condition expression.
 * Accept passes it to a visitor as an IWhereClause, VisitChildNodes visits the keyword and then
 * the expression when present, and ResetState restores a fresh where token.
 */
namespace WhereClauseModel
{
    using SharpRecognize;

    internal class WhereClause : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IQueryBodyClause, ITokenOwner, IWhereClause
    {
        private IToken whereToken;
        private IExpression expression;

        public IToken WhereToken
        {
            get
            {
                return this.whereToken;
            }

            internal set
            {
                this.whereToken = value;
            }
        }

        public IExpression Expression
        {
            get
            {
                return this.expression;
            }

            set
            {
                // Goes through SetNode so the base class takes part in replacing the previous
                // expression node.
                this.expression = SetNode(this.expression, value);
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IWhereClause)this);
        }

        internal override void ResetState()
        {
            // Only the keyword is reset; the expression is left unchanged because it has no
            // default.
            this.whereToken = SetToken(this.whereToken, new App.Tokens.TypedToken(TokenType.Where));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.whereToken != null)
            {
                this.whereToken.Accept(visitor);
            }

            if (this.expression != null)
            {
                this.expression.Accept(visitor);
            }
        }
    }
}
