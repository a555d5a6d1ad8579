namespace MemberAccessSyntax
{
    using System.Runtime.CompilerServices;
    using App.Syntax.Names;
    using Reporting;
    using CodeModel.Nodes;
    using SharpRecognize;

    /// <summary>
    /// Models a member access through an alias qualifier in an expression: the qualifier, a double
    /// colon and an identifier.
    /// </summary>
    internal class AliasQualifiedName : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, IMemberDeclarator, IMemberAccess, IQualifiedAliasMemberAccess
    {
        /// <summary>
        /// Fields are held as object and cast on read.
        /// </summary>
        private object qualifierToken;
        private object doubleColonToken;
        private object identifierToken;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AliasQualifiedName()
        {
        }

        public IToken QualifierToken
        {
            get
            {
                return (IToken) this.qualifierToken;
            }
            internal set
            {
                this.qualifierToken = value;
            }
        }

        public IToken DoubleColonToken
        {
            get
            {
                return (IToken) this.doubleColonToken;
            }
            internal set
            {
                this.doubleColonToken = value;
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

        public string Qualifier
        {
            get
            {
                if (this.qualifierToken == null)
                {
                    return null;
                }
                return ((IToken) this.qualifierToken).GetValue().ToString();
            }
            set
            {
                this.qualifierToken = this.SetToken(this.qualifierToken, new App.Tokens.TypedToken(TokenType.Identifier, value));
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
                this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        /// <summary>
        /// Builds the type that this expression names when it turns out to stand for a type, as
        /// MemberAccessSyntax.ElementAccessNode.BuildType does for a dotted name: a qualified alias
        /// member with the same three tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IType ToType(ErrorReporter reporter)
        {
            GenericAliasQualifiedName name = new GenericAliasQualifiedName();
            name.QualifierToken = (IToken) this.qualifierToken;
            name.DoubleColonToken = (IToken) this.doubleColonToken;
            name.IdentifierToken = (IToken) this.identifierToken;
            return name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast chooses the Visit overload for a qualified alias member access.
            visitor.Visit((IQualifiedAliasMemberAccess) this);
        }

        /// <summary>
        /// A node made in code gets its double colon as a constructed token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            this.doubleColonToken = this.SetToken(this.doubleColonToken, new App.Tokens.TypedToken(TokenType.DoubleColon));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Children are visited in source order (qualifier, double colon, identifier), and
            // absent ones are skipped.
            if (this.qualifierToken != null)
            {
                ((IToken) this.qualifierToken).Accept(visitor);
            }
            if (this.doubleColonToken != null)
            {
                ((IToken) this.doubleColonToken).Accept(visitor);
            }
            if (this.identifierToken != null)
            {
                ((IToken) this.identifierToken).Accept(visitor);
            }
        }
    }
}
