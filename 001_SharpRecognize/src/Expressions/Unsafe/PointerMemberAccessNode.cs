/*
 * Represents the unsafe p->member form: a primary expression, the '->' token and the member
 * identifier. All three parts are held in object fields and cast on read. The expression is
 * assigned through SetNode, the arrow and identifier tokens through internal setters, and the
 * Identifier string property reads or builds the identifier token. Accept routes visitors to the
 * IPointerMemberAccess overload, VisitChildNodes walks the parts in source order, and ResetState
 * builds a fresh Pointer token.
 */
namespace Expressions.Unsafe
{
    using System.Runtime.CompilerServices;
    using CodeModel.Nodes;
    using SharpRecognize;
    using App.Tokens;

    /// <summary>
    /// Models a member access through a pointer: the expression, the '->' token and an
    /// identifier.
    /// </summary>
    internal class PointerMemberAccessNode : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, IPointerMemberAccess
    {
        /// <summary>
        /// Fields are held as object and cast on read.
        /// </summary>
        private object expression;
        /// <summary>
        /// Holds the '-&gt;' token, of token type Pointer.
        /// </summary>
        private object pointerToken;
        private object identifierToken;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PointerMemberAccessNode()
        {
        }

        /// <summary>
        /// Typed as a primary expression, so the left side may be a node such as ThisAccessNode or
        /// ElementAccessExpression, both of which implement IPrimaryExpression.
        /// </summary>
        public IPrimaryExpression Expression
        {
            get
            {
                return (IPrimaryExpression) this.expression;
            }
            set
            {
                this.expression = SetNode(this.expression, value);
            }
        }

        public IToken PointerToken
        {
            get
            {
                return (IToken) this.pointerToken;
            }
            internal set
            {
                this.pointerToken = value;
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

        /// <summary>
        /// Offers the identifier as text. The getter returns null when no token is set and
        /// otherwise the string form of the token's value; the setter builds an Identifier token
        /// from the text.
        /// </summary>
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
                // Assigning null passes null to SetToken rather than building an identifier token.
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast chooses the Visit overload for pointer member access.
            visitor.Visit((IPointerMemberAccess) this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Children are visited in source order (expression, '->', identifier), and absent
            // ones are skipped.
            if (this.expression != null)
            {
                ((ICodeModelNode) this.expression).Accept(visitor);
            }
            if (this.pointerToken != null)
            {
                ((IToken) this.pointerToken).Accept(visitor);
            }
            if (this.identifierToken != null)
            {
                ((IToken) this.identifierToken).Accept(visitor);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the arrow is rebuilt; the expression and identifier keep their values, since
            // neither has a fixed spelling.
            this.pointerToken = SetToken(this.pointerToken, new TypedToken(TokenType.Pointer));
        }
    }
}
