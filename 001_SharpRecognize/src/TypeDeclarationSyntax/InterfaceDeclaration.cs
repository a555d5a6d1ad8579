/*
 * Models an interface declaration in the code model, with slots for a documentation comment,
 * modifier tokens, the partial and interface keywords, the name, type parameters, base interfaces,
 * constraint clauses and body. Convenience properties translate between these tokens and plain
 * values. Modifiers parses or rebuilds the modifier token list, Partial toggles the partial
 * keyword, and Identifier and DocumentationComment wrap text in typed tokens. The attribute
 * sections and trailing semicolon come from the TerminatorNode base, and VisitChildNodes visits
 * them first and last, following declaration order in between. ResetState supplies only the
 * interface keyword.
 */
namespace TypeDeclarationSyntax
{
    using System.Runtime.CompilerServices;
    using Parsing;
    using Tokens.Lists;
    using CodeModel.Declarations;
    using Documentation;
    using App.Tokens;
    using SharpRecognize;
    using SharpRecognize.Implementation;

    internal class InterfaceDeclaration : TerminatorNode, ITypeDeclaration, IClassMemberDeclaration, INamespaceMemberDeclaration, IHasDocumentationComment, IDocumentedConstruct, IStructMemberDeclaration, ITokenOwner, IInterfaceDeclaration, ICodeModelNode, ICodeModelNodeOwner
    {
        /// <summary>
        /// This slot is kept apart from the other children: VisitChildNodes never visits it, so it
        /// is reached only through the properties in this class.
        /// </summary>
        private object documentationCommentToken;
        private object modifierTokens;
        private object partialToken;
        private object interfaceToken;
        private object identifierToken;
        private object typeParameterList;
        private object interfaceBase;
        private object constraintsClauses;
        private object body;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public InterfaceDeclaration()
        {
        }

        static InterfaceDeclaration()
        {
        }

        public IToken DocumentationCommentToken
        {
            get
            {
                return (IToken) this.documentationCommentToken;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AppendToken(IToken token)
        {
            // Replaces any earlier documentation token outright, so when this is called more than
            // once the last token wins; it bypasses SetToken, unlike the DocumentationComment
            // setter.
            this.documentationCommentToken = token;
        }

        public string Construct
        {
            get
            {
                // The construct that a documentation comment belongs to is named by the
                // interface's identifier, and is null when no identifier token is set.
                return this.Identifier;
            }
        }

        public string DocumentationComment
        {
            get
            {
                if (this.documentationCommentToken == null)
                {
                    return null;
                }
                // The comment text is whatever the token's value prints as.
                return ((IToken) this.documentationCommentToken).GetValue().ToString();
            }
            set
            {
                // Null removes the comment; other text becomes a new token of type
                // DocumentationComment.
                this.documentationCommentToken = this.SetToken(this.documentationCommentToken, value == null ? null : new TypedToken(TokenType.DocumentationComment, value));
            }
        }

        public ITokens ModifierTokens
        {
            get
            {
                return (ITokens) this.modifierTokens;
            }
            internal set
            {
                // Stored directly as a token list; the Modifiers setter below replaces it through
                // SetTokens instead.
                this.modifierTokens = value;
            }
        }

        public IToken PartialToken
        {
            get
            {
                return (IToken) this.partialToken;
            }
            internal set
            {
                this.partialToken = value;
            }
        }

        public IToken InterfaceToken
        {
            get
            {
                return (IToken) this.interfaceToken;
            }
            internal set
            {
                this.interfaceToken = value;
            }
        }

        public IToken IdentifierToken
        {
            get
            {
                return (IToken) this.identifierToken;
            }
            internal set
            {
                this.identifierToken = value;
            }
        }

        public ITypeParameterList TypeParameterList
        {
            get
            {
                return (ITypeParameterList) this.typeParameterList;
            }
            set
            {
                this.typeParameterList = this.SetNode(this.typeParameterList, value);
            }
        }

        public IInterfaceBase Base
        {
            get
            {
                return (IInterfaceBase) this.interfaceBase;
            }
            set
            {
                this.interfaceBase = this.SetNode(this.interfaceBase, value);
            }
        }

        public ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses
        {
            get
            {
                return (ICodeModelNodes<ITypeParameterConstraintsClause>) this.constraintsClauses;
            }
            set
            {
                // The whole clause collection is replaced through SetNodes; individual clauses are
                // not merged.
                this.constraintsClauses = this.SetNodes(this.constraintsClauses, value);
            }
        }

        public IInterfaceBody Body
        {
            get
            {
                return (IInterfaceBody) this.body;
            }
            set
            {
                this.body = this.SetNode(this.body, value);
            }
        }

        public Modifiers Modifiers
        {
            get
            {
                // Recomputed from the token list on every read, so changes made through
                // ModifierTokens show up here at once.
                return ModifierHelper.ParseModifiers((ITokens) this.modifierTokens);
            }
            set
            {
                // Starts with no list at all, so the result reflects only the new value and all
                // earlier modifier tokens are replaced; AddModifierItems fills the list through
                // the ref parameter.
                CodeModelNodeList tokens = null;
                ModifierHelper.AddModifierItems(ref tokens, value);
                this.modifierTokens = this.SetTokens(this.modifierTokens, tokens);
            }
        }

        public bool Partial
        {
            get
            {
                return this.partialToken != null;
            }
            set
            {
                // Setting true keeps an existing partial token and creates one only when absent,
                // so setting it twice leaves the first token in place; setting false clears the
                // slot.
                this.partialToken = this.SetToken(this.partialToken, value ? (IToken) (this.partialToken ?? new TypedToken(TokenType.Partial)) : null);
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
                return ((IToken) this.identifierToken).GetValue().ToString();
            }
            set
            {
                // Null removes the name token; other text becomes a new Identifier-typed token.
                this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast selects the Visit overload, so visitors receive this node as an interface
            // declaration.
            visitor.Visit((IInterfaceDeclaration) this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // attributeSections and semicolonToken are base-class fields; visiting them first and
            // last makes the walk run in source order from the attributes to the closing
            // semicolon.
            if (this.attributeSections != null)
            {
                this.attributeSections.Accept(visitor);
            }
            if (this.modifierTokens != null)
            {
                ((CodeModelNodeList) this.modifierTokens).Accept(visitor);
            }
            if (this.partialToken != null)
            {
                ((IToken) this.partialToken).Accept(visitor);
            }
            if (this.interfaceToken != null)
            {
                ((IToken) this.interfaceToken).Accept(visitor);
            }
            if (this.identifierToken != null)
            {
                ((IToken) this.identifierToken).Accept(visitor);
            }
            if (this.typeParameterList != null)
            {
                ((ICodeModelNode) this.typeParameterList).Accept(visitor);
            }
            if (this.interfaceBase != null)
            {
                ((ICodeModelNode) this.interfaceBase).Accept(visitor);
            }
            if (this.constraintsClauses != null)
            {
                ((CodeModelNodes<ITypeParameterConstraintsClause>) this.constraintsClauses).Accept(visitor);
            }
            // The body is visited after the constraint clauses, matching their order in the
            // declaration.
            if (this.body != null)
            {
                ((ICodeModelNode) this.body).Accept(visitor);
            }
            if (this.semicolonToken != null)
            {
                this.semicolonToken.Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            // Calling this again replaces the keyword with a fresh token through SetToken, while
            // every other slot keeps its value.
            this.interfaceToken = this.SetToken(this.interfaceToken, new TypedToken(TokenType.Interface));
        }
    }
}
