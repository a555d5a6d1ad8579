/*
 * Models the C# query clause "group x by key" as a node holding two keyword tokens and two
 * expressions. The keyword tokens are assigned directly through internal setters. The expressions
 * pass through the base's SetNode, and its result is stored. ResetState replaces the keyword
 * tokens with fresh typed tokens, and the two visiting methods hand the node or its children to a
 * visitor.
 */
namespace Clauses
{
    using SharpRecognize;

    /// <summary>
    /// Node for "group expression by expression", one of the two clauses that can end a query body.
    /// </summary>
    internal class GroupClause : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IGroupClause, ISelectOrGroupClause, ITokenOwner
    {
        private IToken groupToken;
        private IExpression groupExpression;
        private IToken byToken;
        private IExpression byExpression;

        public IToken GroupToken
        {
            get
            {
                return this.groupToken;
            }

            internal set
            {
                this.groupToken = value;
            }
        }

        public IExpression GroupExpression
        {
            get
            {
                return this.groupExpression;
            }

            set
            {
                // The field takes whatever SetNode returns for the old and new value, not the
                // value as given; ByExpression follows the same pattern.
                this.groupExpression = SetNode(this.groupExpression, value);
            }
        }

        public IToken ByToken
        {
            get
            {
                return this.byToken;
            }

            internal set
            {
                this.byToken = value;
            }
        }

        public IExpression ByExpression
        {
            get
            {
                return this.byExpression;
            }

            set
            {
                this.byExpression = SetNode(this.byExpression, value);
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast picks the Visit overload for IGroupClause at compile time, so this node is
            // visited as a group clause rather than through any of the other interfaces it
            // implements.
            visitor.Visit((IGroupClause)this);
        }

        internal override void ResetState()
        {
            // Only the two keyword tokens are reset, each to a new token of its fixed type (Group,
            // then By); both expressions keep their values.
            this.groupToken = SetToken(this.groupToken, new App.Tokens.TypedToken(TokenType.Group));
            this.byToken = SetToken(this.byToken, new App.Tokens.TypedToken(TokenType.By));
        }

        /// <summary>
        /// Source order: group, grouped expression, by, key expression; null parts are skipped.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.groupToken != null)
            {
                this.groupToken.Accept(visitor);
            }

            if (this.groupExpression != null)
            {
                this.groupExpression.Accept(visitor);
            }

            if (this.byToken != null)
            {
                this.byToken.Accept(visitor);
            }

            if (this.byExpression != null)
            {
                this.byExpression.Accept(visitor);
            }
        }
    }
}
