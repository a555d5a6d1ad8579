/*
 * Represents a less-than comparison node made of a left relational operand, a less-than token and
 * a right shift operand. Accept sends the node to the visitor's ILessThanExpression overload, and
 * VisitChildNodes walks the left operand, then the token, then the right operand, skipping any
 * that are null. The node operands go through SetNode, and ResetState installs a new typed
 * LessThan token through SetToken.
 */
using SharpRecognize;
using System.Runtime.CompilerServices;
using CodeModel.Expressions;
using CodeModel.Nodes;

namespace LessThanExpressions
{
    /// <summary>
    /// Implementing this many expression interfaces lets a comparison sit anywhere a relational or
    /// looser expression is expected. It does not implement IShiftExpression.
    /// </summary>
    internal class LessThanExpression : CodeModelNodeBase, ICodeElement, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILessThanExpression, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
    {
        /// <summary>
        /// Held as object and cast by the typed properties; a null field is skipped during child
        /// visits.
        /// </summary>
        private object leftExpression;
        private object lessThanToken;
        private object rightExpression;

        /// <summary>
        /// The left operand is relational but the right is only a shift expression. A
        /// LessThanExpression can therefore be a left operand but not a right one, so a &lt; b &lt;
        /// c can only be built as (a &lt; b) &lt; c.
        /// </summary>
        public IRelationalExpression LeftExpression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (IRelationalExpression)leftExpression; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { leftExpression = SetNode(leftExpression, value); }
        }

        /// <summary>
        /// The setter is internal and assigns the token directly, without going through SetToken.
        /// </summary>
        public IToken LessThanToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (IToken)lessThanToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { lessThanToken = value; }
        }

        public IShiftExpression RightExpression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (IShiftExpression)rightExpression; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { rightExpression = SetNode(rightExpression, value); }
        }

        # region Accept(ICodeModelVisitor visitor)
        /// <summary>
        /// Double dispatch: the static helper casts this node to ILessThanExpression so that the
        /// visitor's matching overload is chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            VisitLessThan(visitor, this);
        }
        # endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // The field keeps the value SetToken returns, which replaces the previous token
            // object.
            lessThanToken = SetToken(lessThanToken, new App.Tokens.TypedToken(TokenType.LessThan));
        }
        # region VisitChildNodes(ICodeModelVisitor visitor)
        /// <summary>
        /// The visit order left, token, right follows source order, so a visitor that writes tokens
        /// reproduces the expression in source order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.leftExpression != null) {
                AcceptChildNode(this.leftExpression, visitor);
            }
            if (this.lessThanToken != null) {
                AcceptToken(this.lessThanToken, visitor);
            }
            if (this.rightExpression != null) {
                AcceptChildNode(this.rightExpression, visitor);
            }
        }
        /// <summary>
        /// Throws InvalidCastException if the visitor argument is not an ICodeModelVisitor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitLessThan(object visitor, object node)
        {
            ((ICodeModelVisitor)visitor).Visit((ILessThanExpression)node);
        }
        /// <summary>
        /// Each child handles its own dispatch, so the recursion continues through that child's own
        /// Accept.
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
