/*
 * Represents a `base.Name<T>` member access in the code model, with four child slots: the base
 * keyword token, the dot token, the identifier token and an optional type argument list. The
 * internal setters store tokens that are already built, while code that assembles a node by hand
 * uses the public Identifier and TypeArgumentList setters and relies on ResetState to supply the
 * base and dot tokens. Accept hands the node to the visitor as a base member access, and
 * VisitChildNodes then walks the children that are present.
 */
namespace BaseAccessSyntax
{
    using System.Runtime.CompilerServices;
    using CodeModel.Nodes;
    using SharpRecognize;

    internal class BaseAccessExpression : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, IBaseAccess, IBaseMemberAccess
    {
        /// <summary>
        /// Children are kept untyped and cast back on read; any slot may be null, and both the
        /// traversal and the Identifier getter allow for that.
        /// </summary>
        private object baseToken;
        private object dotToken;
        private object identifierToken;
        private object typeArgumentList;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseAccessExpression()
        {
        }

        static BaseAccessExpression()
        {
        }

        public IToken BaseToken
        {
            get
            {
                return (IToken) this.baseToken;
            }
            // Unlike the public setters, this stores the token directly without going through
            // SetToken.
            internal set
            {
                this.baseToken = value;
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
                // Routed through SetNode, whose result replaces the slot; a null value is passed
                // on to it as well.
                this.typeArgumentList = this.SetNode(this.typeArgumentList, value);
            }
        }

        public string Identifier
        {
            get
            {
                // A missing identifier token reads as null rather than throwing.
                if (this.identifierToken == null)
                {
                    return null;
                }
                return ((IToken) this.identifierToken).GetValue().ToString();
            }
            set
            {
                // Null clears the identifier slot; any other string becomes a new token of type
                // Identifier carrying that text.
                this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast fixes which Visit overload runs, so visitors see this node as a base member
            // access and not under one of its many other interfaces.
            visitor.Visit((IBaseMemberAccess) this);
        }

        /// <summary>
        /// A node made in code gets "base" and the dot as constructed tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Any earlier base or dot token is passed to SetToken along with its replacement, so
            // calling this again swaps both for freshly constructed tokens; the identifier and
            // type arguments keep their values.
            this.baseToken = this.SetToken(this.baseToken, new App.Tokens.TypedToken(TokenType.Base));
            this.dotToken = this.SetToken(this.dotToken, new App.Tokens.TypedToken(TokenType.Dot));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Children are visited in source order (base, dot, identifier, type arguments), and
            // absent ones are skipped.
            if (this.baseToken != null)
            {
                ((IToken) this.baseToken).Accept(visitor);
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
