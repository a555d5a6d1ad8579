/*
 * Represents a using-namespace directive as three parts: the using keyword, the name and the
 * semicolon. They are visited in that order. The name goes through SetNode when set, while the two
 * tokens are stored as given. ResetState puts fresh keyword and semicolon tokens in place.
 */
namespace Parsing.Directives
{
    using SharpRecognize;

    /// <summary>
    /// Node for a using namespace directive such as "using System.Text;".
    /// </summary>
    internal class UsingNamespaceDirective : CodeModel.Nodes.CodeModelNodeBase, ExternAliasModel.IUsingNode, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, IUsingDirective, IUsingNamespaceDirective
    {
        private IToken usingToken;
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
                this.usingToken = value;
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

        public override void Accept(ICodeModelVisitor visitor)
        {
            // Casting to IUsingNamespaceDirective selects that Visit overload rather than one for
            // using directives in general.
            visitor.Visit((IUsingNamespaceDirective)this);
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.usingToken != null)
            {
                this.usingToken.Accept(visitor);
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
            // Only the two fixed tokens are rebuilt, replacing any read from source; the name is
            // left as it is, so a reset directive keeps its namespace name.
            this.usingToken = this.SetToken(this.usingToken, new App.Tokens.TypedToken(TokenType.Using));
            this.semicolonToken = this.SetToken(this.semicolonToken, new App.Tokens.TypedToken(TokenType.Semicolon));
        }
    }
}
