/*
 * Models a "select expression" clause as a node with a select keyword token and one expression.
 * The expression is stored through the base's SetNode, ResetState renews only the keyword, and
 * VisitChildNodes visits the keyword and then the expression, skipping either one when it is null.
 */
namespace Clauses
{
    using SharpRecognize;

    internal class SelectClause : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ISelectClause, ISelectOrGroupClause, ITokenOwner
    {
        private IToken selectToken;
        private IExpression expression;

        public IToken SelectToken
        {
            get
            {
                return this.selectToken;
            }

            internal set
            {
                this.selectToken = value;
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
                this.expression = SetNode(this.expression, value);
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // Casting to ISelectClause picks the Visit overload for that interface at compile
            // time.
            visitor.Visit((ISelectClause)this);
        }

        internal override void ResetState()
        {
            // The new token has the fixed type Select; the selected expression is left as it is.
            this.selectToken = SetToken(this.selectToken, new App.Tokens.TypedToken(TokenType.Select));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.selectToken != null)
            {
                this.selectToken.Accept(visitor);
            }

            if (this.expression != null)
            {
                this.expression.Accept(visitor);
            }
        }
    }
}
