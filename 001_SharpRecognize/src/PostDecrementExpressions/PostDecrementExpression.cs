/*
 * Represents a postfix decrement node: an operand expression followed by a decrement token. Accept
 * routes the node to the visitor's IPostDecrementExpression overload, and VisitChildNodes visits
 * the operand first and the token second, skipping either if it is null. The operand is set
 * through SetNode, while the token is set by ResetState through SetToken or directly through its
 * internal setter.
 */
using SharpRecognize;
using System.Runtime.CompilerServices;
using CodeModel.Nodes;

namespace PostDecrementExpressions
{
    /// <summary>
    /// Because this type also implements IPrimaryExpression, one post-decrement can be the operand
    /// of another, and it can also stand as a statement expression.
    /// </summary>
    internal class PostDecrementExpression : CodeModelNodeBase, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPostDecrementExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
    {
        /// <summary>
        /// Both fields are held as object; the properties cast them to IPrimaryExpression and
        /// IToken on read.
        /// </summary>
        private object expression;
        private object decToken;

        /// <summary>
        /// The operand must be a primary expression, so the tree cannot hold a looser expression
        /// such as an addition in this slot without wrapping it first.
        /// </summary>
        public IPrimaryExpression Expression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (IPrimaryExpression)expression; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { expression = SetNode(expression, value); }
        }

        public IToken DecToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (IToken)decToken; }
            // This setter assigns directly, bypassing the SetToken call that ResetState uses.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { decToken = value; }
        }

        # region Accept(ICodeModelVisitor visitor)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The static helper performs the casts that pick the IPostDecrementExpression overload
            // on the visitor.
            VisitPostDecrement(visitor, this);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitPostDecrement(object visitor, object node)
        {
            ((ICodeModelVisitor)visitor).Visit((IPostDecrementExpression)node);
        }
        # endregion
        /// <summary>
        /// A node made in code gets its -- token as a constructed token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // The value returned by SetToken is stored, replacing whatever token object was there
            // before.
            decToken = SetToken(decToken, new App.Tokens.TypedToken(TokenType.Dec));
        }
        # region VisitChildNodes(ICodeModelVisitor visitor)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // The operand is visited before the token, matching postfix order: for x-- the visitor
            // sees x, then the decrement token.
            if (this.expression != null) {
                AcceptChildNode(this.expression, visitor);
            }
            if (this.decToken != null) {
                AcceptToken(this.decToken, visitor);
            }
        }
        /// <summary>
        /// Throws InvalidCastException if the node is not an ICodeModelNode or the visitor is not
        /// an ICodeModelVisitor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptChildNode(object node, object visitor)
        {
            ((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object token, object visitor)
        {
            ((IToken)token).Accept((ICodeModelVisitor)visitor);
        }
        # endregion
    }
}
