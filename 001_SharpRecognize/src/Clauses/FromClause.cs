/*
 * Represents the from clause that opens a query, for example from int x in items. It holds the
 * keyword, an optional type, the range-variable name, the in keyword and the source expression.
 * Child nodes pass through SetNode and tokens through SetToken, and the returned value is stored.
 * The Identifier property lets the name be read and written as a plain string by way of a
 * constructed identifier token. ResetState supplies the from and in keywords.
 */
namespace Clauses
{
    using SharpRecognize;

    /// <summary>
    /// Node for "from [type] identifier in expression", the clause that starts a query.
    /// </summary>
    internal class FromClause : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IFromClause, IQueryBodyClause, ITokenOwner
    {
        /// <summary>
        /// Unlike nodes that store parts as object, these fields keep their interface types, so no
        /// casts are needed on read or visit.
        /// </summary>
        private IToken fromToken;
        private IType type;
        private IToken identifierToken;
        private IToken inToken;
        private IExpression expression;

        public IToken FromToken
        {
            get
            {
                return this.fromToken;
            }

            internal set
            {
                this.fromToken = value;
            }
        }

        /// <summary>
        /// Optional range-variable type; null when the clause names no explicit type.
        /// </summary>
        public IType Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = SetNode(this.type, value);
            }
        }

        public IToken IdentifierToken
        {
            get
            {
                return this.identifierToken;
            }

            internal set
            {
                this.identifierToken = value;
            }
        }

        public IToken InToken
        {
            get
            {
                return this.inToken;
            }

            internal set
            {
                this.inToken = value;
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

        /// <summary>
        /// The range variable's name from the identifier token's value; null when there is no
        /// identifier token.
        /// </summary>
        public string Identifier
        {
            get
            {
                if (this.identifierToken == null)
                {
                    return null;
                }

                // Reads the token's value, not its text. For a constructed identifier token with
                // no value, GetValue falls back to its text: setting Identifier to "x" makes this
                // return "x".
                return this.identifierToken.GetValue().ToString();
            }

            set
            {
                // A null name clears the token. Any other string becomes a TypedToken of type
                // Identifier carrying that string as its text.
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast chooses the Visit overload for from clauses.
            visitor.Visit((IFromClause)this);
        }

        internal override void ResetState()
        {
            // Only the two keywords are filled in here; the type, identifier and source expression
            // keep their current values.
            this.fromToken = SetToken(this.fromToken, new App.Tokens.TypedToken(TokenType.From));
            this.inToken = SetToken(this.inToken, new App.Tokens.TypedToken(TokenType.In));
        }

        /// <summary>
        /// Source order: from, type, identifier, in, source expression; null parts are skipped.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.fromToken != null)
            {
                this.fromToken.Accept(visitor);
            }

            if (this.type != null)
            {
                this.type.Accept(visitor);
            }

            if (this.identifierToken != null)
            {
                this.identifierToken.Accept(visitor);
            }

            if (this.inToken != null)
            {
                this.inToken.Accept(visitor);
            }

            if (this.expression != null)
            {
                this.expression.Accept(visitor);
            }
        }
    }
}
