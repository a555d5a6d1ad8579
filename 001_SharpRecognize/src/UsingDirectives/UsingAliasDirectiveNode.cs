/*
 * Models "using Alias = Name;" as five parts: the using keyword, the alias identifier, the equals
 * token, the aliased namespace or type name, and the semicolon. The alias can be read or written
 * either as its token or as plain text through Identifier. Accept reaches visitors as an
 * IUsingAliasDirective. VisitChildNodes walks the five parts in source order and skips null ones.
 */
namespace UsingDirectives
{
    using SharpRecognize;

    /// <summary>
    /// Node for a using alias directive such as "using Alias = Some.Name;".
    /// </summary>
    internal class UsingAliasDirectiveNode : CodeModel.Nodes.CodeModelNodeBase, ExternAliasModel.IUsingNode, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IUsingAliasDirective, IUsingDirective
    {
        private IToken usingToken;
        private IToken identifierToken;
        private IToken assignToken;
        private INamespaceOrTypeName name;
        private IToken semicolonToken;

        public IToken UsingToken
        {
            get
            {
                return this.usingToken;
            }

            internal set
            {
                // The token setters store what they are given directly; only Name and Identifier
                // go through SetNode or SetToken.
                this.usingToken = value;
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

        public IToken AssignToken
        {
            get
            {
                return this.assignToken;
            }

            internal set
            {
                this.assignToken = value;
            }
        }

        public INamespaceOrTypeName Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // The aliased name is the only child node; the other four parts are tokens.
                this.name = this.SetNode(this.name, value);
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

        public string Identifier
        {
            get
            {
                if (this.identifierToken == null)
                {
                    return null;
                }

                // The alias text is read from the token on each call, so it follows any later
                // change to IdentifierToken.
                return this.identifierToken.GetValue().ToString();
            }

            set
            {
                // A null string passes a null new token to SetToken; any other string becomes a
                // new Identifier token.
                this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // The class also implements IUsingDirective, and the cast makes the compiler choose
            // the IUsingAliasDirective overload of Visit.
            visitor.Visit((IUsingAliasDirective)this);
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.usingToken != null)
            {
                this.usingToken.Accept(visitor);
            }

            if (this.identifierToken != null)
            {
                this.identifierToken.Accept(visitor);
            }

            if (this.assignToken != null)
            {
                this.assignToken.Accept(visitor);
            }

            if (this.name != null)
            {
                this.name.Accept(visitor);
            }

            if (this.semicolonToken != null)
            {
                this.semicolonToken.Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            // A reset rebuilds the three fixed tokens; the alias identifier and the name are kept.
            this.usingToken = this.SetToken(this.usingToken, new App.Tokens.TypedToken(TokenType.Using));
            this.assignToken = this.SetToken(this.assignToken, new App.Tokens.TypedToken(TokenType.Assign));
            this.semicolonToken = this.SetToken(this.semicolonToken, new App.Tokens.TypedToken(TokenType.Semicolon));
        }
    }
}
