/*
 * Models an extern alias directive as four tokens: the extern keyword, the alias keyword, the
 * alias identifier and the closing semicolon. The Identifier property gives a string view of the
 * identifier token and creates or clears that token when set. Accept hands the node to a visitor
 * as an IExternAliasDirective, and VisitChildNodes visits the four tokens in that source order,
 * skipping nulls. ResetState installs fresh keyword and semicolon tokens but leaves the identifier
 * alone, since it has no fixed text.
 */
namespace ExternAliasModel
{
    using SharpRecognize;

    internal class ExternAliasDirectiveNode : CodeModel.Nodes.CodeModelNodeBase, ExternAliasModel.IUsingNode, ICodeModelNode, ICodeModelNodeOwner, IExternAliasDirective, ITokenOwner
    {
        private IToken externToken;
        private IToken aliasToken;
        private IToken identifierToken;
        private IToken semicolonToken;

        public IToken ExternToken
        {
            get
            {
                return this.externToken;
            }

            internal set
            {
                this.externToken = value;
            }
        }

        public IToken AliasToken
        {
            get
            {
                return this.aliasToken;
            }

            internal set
            {
                this.aliasToken = value;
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

        public IToken SemicolonToken
        {
            get
            {
                return this.semicolonToken;
            }

            internal set
            {
                this.semicolonToken = value;
            }
        }

        /// <summary>
        /// Reads the alias name from the token's value as a string; with no identifier token it
        /// returns null instead of throwing.
        /// </summary>
        public string Identifier
        {
            get
            {
                if (this.identifierToken == null)
                {
                    return null;
                }

                return this.identifierToken.GetValue().ToString();
            }

            set
            {
                // Assigning null removes the identifier token; any other string becomes a new
                // Identifier-typed token carrying that text, swapped in through SetToken.
                this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // Casting to the interface selects the IExternAliasDirective overload of Visit rather
            // than one for another implemented interface.
            visitor.Visit((IExternAliasDirective)this);
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.externToken != null)
            {
                this.externToken.Accept(visitor);
            }

            if (this.aliasToken != null)
            {
                this.aliasToken.Accept(visitor);
            }

            if (this.identifierToken != null)
            {
                this.identifierToken.Accept(visitor);
            }

            if (this.semicolonToken != null)
            {
                this.semicolonToken.Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            this.externToken = this.SetToken(this.externToken, new App.Tokens.TypedToken(TokenType.Extern));
            this.aliasToken = this.SetToken(this.aliasToken, new App.Tokens.TypedToken(TokenType.Alias));
            this.semicolonToken = this.SetToken(this.semicolonToken, new App.Tokens.TypedToken(TokenType.Semicolon));
        }
    }
}
