/*
 * Models a member access on a primary expression, `expr.Name` with an optional type argument list,
 * as a code model node. Besides the token and child slots, visitor dispatch and child traversal,
 * it can turn itself into a TypeName through BuildType. That method recurses down the chain of
 * nested accesses on its left, so `A.B.C` becomes a type name whose qualifier is the type built
 * for `A.B`. ResetState supplies only the dot token, so the expression, identifier and type
 * arguments must be set separately.
 */
namespace MemberAccessSyntax
{
    using System.Runtime.CompilerServices;
    using MemberAccessSyntax;
    using Reporting;
    using Expressions.SimpleNames;
    using CodeModel.Nodes;
    using SharpRecognize;
    using TypeNameSyntax;

    internal class ElementAccessNode : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, IMemberDeclarator, IMemberAccess, IPrimaryExpressionMemberAccess
    {
        /// <summary>
        /// Children are held as object and cast on read; every slot may be null.
        /// </summary>
        private object expression;
        private object dotToken;
        private object identifierToken;
        private object typeArgumentList;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ElementAccessNode()
        {
        }

        static ElementAccessNode()
        {
        }

        /// <summary>
        /// The left operand, assigned through SetNode like the type argument list.
        /// </summary>
        public IPrimaryExpression Expression
        {
            get
            {
                return (IPrimaryExpression) this.expression;
            }
            set
            {
                this.expression = this.SetNode(this.expression, value);
            }
        }

        public IToken DotToken
        {
            get
            {
                return (IToken) this.dotToken;
            }
            internal set
            {
                this.dotToken = value;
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

        public ITypeArgumentList TypeArgumentList
        {
            get
            {
                return (ITypeArgumentList) this.typeArgumentList;
            }
            set
            {
                this.typeArgumentList = this.SetNode(this.typeArgumentList, value);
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
                // Null removes the identifier token; other text becomes a new Identifier-typed
                // token.
                this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IType BuildType(ErrorReporter reporter)
        {
            // Stays null when there is no left expression or when it is of a kind not handled
            // below, which gives an unqualified type name.
            IType qualifier = null;
            if (this.expression != null)
            {
                // A nested access on the left recurses, so for `A.B.C` the outer call builds `A.B`
                // first, and that call in turn converts `A`.
                if (this.expression is ElementAccessNode)
                {
                    qualifier = ((ElementAccessNode) this.expression).BuildType(reporter);
                }
                else if (this.expression is AliasQualifiedName)
                {
                    qualifier = ((AliasQualifiedName) this.expression).ToType(reporter);
                }
                else if (this.expression is IdentifierDeclaratorNode)
                {
                    qualifier = ((IdentifierDeclaratorNode) this.expression).ToType(reporter);
                }
            }
            TypeName typeName = new TypeName();
            // The `as` cast drops any built qualifier that is not an INamespaceOrTypeName, leaving
            // the name unqualified instead of throwing.
            typeName.Qualifier = qualifier as INamespaceOrTypeName;
            // The type name takes this node's own dot, identifier and type-argument children.
            typeName.DotToken = (IToken) this.dotToken;
            typeName.IdentifierToken = (IToken) this.identifierToken;
            typeName.TypeArgumentList = (ITypeArgumentList) this.typeArgumentList;
            return typeName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast selects the Visit overload, so visitors receive this node as a
            // primary-expression member access.
            visitor.Visit((IPrimaryExpressionMemberAccess) this);
        }

        /// <summary>
        /// A node made in code gets its dot as a constructed token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the dot is constructed; there is no keyword token here, and the left expression
            // and name keep their values.
            this.dotToken = this.SetToken(this.dotToken, new App.Tokens.TypedToken(TokenType.Dot));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Children are visited in source order (expression, dot, identifier, type arguments),
            // and absent ones are skipped.
            if (this.expression != null)
            {
                ((ICodeModelNode) this.expression).Accept(visitor);
            }
            if (this.dotToken != null)
            {
                ((IToken) this.dotToken).Accept(visitor);
            }
            if (this.identifierToken != null)
            {
                ((IToken) this.identifierToken).Accept(visitor);
            }
            if (this.typeArgumentList != null)
            {
                ((ICodeModelNode) this.typeArgumentList).Accept(visitor);
            }
        }
    }
}
