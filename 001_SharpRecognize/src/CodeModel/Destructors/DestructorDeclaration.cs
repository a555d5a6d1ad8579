/*
 * Holds one destructor declaration as a set of tokens and child nodes: attributes, modifier
 * tokens, the NotToken, the name, the two parentheses and a statement body. Typed properties such
 * as Identifier, Modifiers and DocumentationComment read their values out of the stored tokens. On
 * set, they build new typed tokens and store them through the base class's SetToken, SetTokens and
 * SetNode. VisitChildNodes hands the parts to a visitor in declaration order. ResetState fills in
 * the fixed punctuation tokens for a destructor built in code rather than parsed.
 */
using Documentation;
using Tokens.Lists;
using Parsing;
using CodeModel.Nodes;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace CodeModel.Destructors {
    class DestructorDeclaration : CodeModelNodeBase, IDocumentedConstruct, IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IDestructorDeclaration, IHasDocumentationComment, ITokenOwner {
        /// <summary>
        /// The single documentation comment token, or null when the destructor has none.
        /// </summary>
        IToken __documentationCommentToken;
        public IToken DocumentationCommentToken
            { get { return this.__documentationCommentToken; } }

        /// <summary>
        /// Overwrites the stored documentation token, so a second call replaces the first instead
        /// of joining the two comments.
        /// </summary>
        public void AppendToken( IToken value ) {
            this.__documentationCommentToken = value;
        }

        /// <summary>
        /// Reports the destructor's identifier text, so it stays null until an identifier token is
        /// set.
        /// </summary>
        public string Construct { get { return this.Identifier; } }

        /// <summary>
        /// Reads the stored token's value as text, or null when there is no token; assigning null
        /// clears the token, and any other string is wrapped in a new DocumentationComment token.
        /// </summary>
        public string DocumentationComment {
            get {
                return this.__documentationCommentToken ==
                    null ? null : this.__documentationCommentToken.GetValue().ToString();
            }
            set {
                this.__documentationCommentToken = this.SetToken( this.__documentationCommentToken, value == null ? null : new App.Tokens.TypedToken( TokenType.DocumentationComment, value ) );
            }
        }

        /// <summary>
        /// Attribute sections placed before the destructor; null when there are none.
        /// </summary>
        private ICodeModelNodes<IAttributeSection> __attributes;
        public ICodeModelNodes<IAttributeSection> Attributes {
            get { return this.__attributes; }
            set { this.__attributes = this.SetNodes( this.__attributes, value ); }
        }

        /// <summary>
        /// Null until AddModifierToken or the Modifiers setter first fills it.
        /// </summary>
        private ITokens __modifierTokens;
        public ITokens ModifierTokens { get { return this.__modifierTokens; } }

        /// <summary>
        /// Appends a modifier read from the source (a destructor takes only 'extern'), creating the
        /// modifier list on the first call.
        /// </summary>
        internal void AddModifierToken( IToken value ) {
            // The cast gives null while no list exists yet, and Append receives it by ref so that
            // the list it creates can be written back to the field.
            CodeModelNodeList tokens = this.__modifierTokens as CodeModelNodeList;
            CodeModelNodeList.Append( ref tokens, value );
            this.__modifierTokens = tokens;
        }

        private IToken __notToken;
        public IToken NotToken {
            get { return this.__notToken; }
            internal set { this.__notToken = value; }
        }

        private IToken __identifierToken;
        public IToken IdentifierToken {
            get { return this.__identifierToken; }
            internal set { this.__identifierToken = value; }
        }

        private IToken __leftParenthesisToken;
        public IToken LeftParenthesisToken {
            get { return this.__leftParenthesisToken; }
            internal set { this.__leftParenthesisToken = value; }
        }

        private IToken __rightParenthesisToken;
        public IToken RightParenthesisToken {
            get { return this.__rightParenthesisToken; }
            internal set { this.__rightParenthesisToken = value; }
        }

        private IStatementListBody __body;
        public IStatementListBody Body {
            get { return this.__body; }
            set { this.__body = this.SetNode( this.__body, value ); }
        }

        /// <summary>
        /// The getter parses the token list into flags on every read; the setter builds a fresh
        /// list from the flags and replaces the whole list, so tokens added earlier through
        /// AddModifierToken are dropped.
        /// </summary>
        public Modifiers Modifiers {
            get { return ModifierHelper.ParseModifiers( this.__modifierTokens ); }
            set {
                CodeModelNodeList tokens = null;
                ModifierHelper.AddModifierItems( ref tokens, value );
                this.__modifierTokens = this.SetTokens( this.__modifierTokens, tokens );
            }
        }

        /// <summary>
        /// The setter always wraps the value in a new Identifier token, null included, so assigning
        /// null does not clear the token field.
        /// </summary>
        public string Identifier {
            get {
                return this.__identifierToken ==
                    null ? null : this.__identifierToken.GetValue().ToString();
            }
            set {
                this.__identifierToken = this.SetToken( this.__identifierToken, new App.Tokens.TypedToken( TokenType.Identifier, value ) );
            }
        }

        /// <summary>
        /// The cast selects the visitor's overload for IDestructorDeclaration; descending into the
        /// parts is left to VisitChildNodes.
        /// </summary>
        public override void Accept( ICodeModelVisitor visitor ) {
            visitor.Visit( (IDestructorDeclaration)this );
        }

        /// <summary>
        /// Visits the parts in declaration order and skips any that are null; the attribute and
        /// modifier lists are cast to their concrete list types to reach Accept.
        /// </summary>
        public override void VisitChildNodes( ICodeModelVisitor visitor ) {
            if( this.__attributes != null ) {
                ((CodeModelNodes<IAttributeSection>)this.__attributes).Accept( visitor );
            }
            if(( this.__modifierTokens != null ))
                ((CodeModelNodeList)this.__modifierTokens).Accept( visitor );
            if(( this.__notToken != null ))
                this.__notToken.Accept( visitor );
            if(( this.__identifierToken != null ))
                this.__identifierToken.Accept( visitor );
            if(( this.__leftParenthesisToken != null ))
                this.__leftParenthesisToken.Accept( visitor );
            if(( this.__rightParenthesisToken != null ))
                this.__rightParenthesisToken.Accept( visitor );
            if(( this.__body != null )) {
                this.__body.Accept( visitor );
            }
        }

        /// <summary>
        /// A destructor made in code gets its tilde and its parentheses.
        /// </summary>
        internal override void ResetState() {
            // Identifier, modifiers and body are not touched here and keep whatever values they
            // already hold.
            this.__notToken = this.SetToken( this.__notToken, new App.Tokens.TypedToken( TokenType.Not ) );
            this.__leftParenthesisToken = this.SetToken( this.__leftParenthesisToken, new App.Tokens.TypedToken( TokenType.LeftParenthesis ) );
            this.__rightParenthesisToken = this.SetToken( this.__rightParenthesisToken, new App.Tokens.TypedToken( TokenType.RightParenthesis ) );
        }
    }
}
