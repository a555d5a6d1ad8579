/*
 * Models an "orderby" clause as a node with its keyword token and a comma-separated list of
 * orderings. The list is stored through the base's SetSeparatedNodes with Comma as the separator
 * type. ResetState renews only the keyword token, and VisitChildNodes visits the keyword and then
 * the list.
 */
namespace Clauses
{
    using SharpRecognize;
    using SharpRecognize.Implementation;

    /// <summary>
    /// Node for "orderby" followed by its comma-separated orderings.
    /// </summary>
    internal class OrderByClause : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IOrderbyClause, IQueryBodyClause, ITokenOwner
    {
        private IToken orderbyToken;
        private ISeparatedCodeModelNodes<IOrdering> orderings;

        public IToken OrderbyToken
        {
            get
            {
                return this.orderbyToken;
            }

            internal set
            {
                this.orderbyToken = value;
            }
        }

        public ISeparatedCodeModelNodes<IOrdering> Orderings
        {
            get
            {
                return this.orderings;
            }

            set
            {
                // Comma is passed as the separator token type, matching source such as "orderby a,
                // b descending".
                this.orderings = SetSeparatedNodes(this.orderings, value, TokenType.Comma);
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IOrderbyClause)this);
        }

        internal override void ResetState()
        {
            this.orderbyToken = SetToken(this.orderbyToken, new App.Tokens.TypedToken(TokenType.Orderby));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.orderbyToken != null)
            {
                this.orderbyToken.Accept(visitor);
            }

            // The cast requires the stored list to be the concrete
            // SeparatedCodeModelNodes<IOrdering>; any other implementation would throw
            // InvalidCastException here.
            if (this.orderings != null)
            {
                ((SeparatedCodeModelNodes<IOrdering>)this.orderings).Accept(visitor);
            }
        }
    }
}
