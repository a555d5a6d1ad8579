/*
 * Models a greater-than comparison as a node with a relational left operand, the > token and a
 * shift-expression right operand, all held in object fields and cast on read. The parser sets the
 * token through its internal setter, and ResetState supplies the token for a node built in code.
 * The public setters take the operands through SetNode. Accept and VisitChildNodes delegate to
 * static helpers that cast their object arguments to the visitor, node and token interfaces before
 * calling them.
 */
using SharpRecognize;
using System.Runtime.CompilerServices;
using CodeModel.Expressions;
using CodeModel.Nodes;

namespace LessThanExpressions
{
    /// <summary>
    /// The long interface list lets one node stand wherever any of those expression or initializer
    /// roles is expected.
    /// </summary>
    internal class GreaterThanExpressionNode : CodeModelNodeBase, ICodeElement, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, IGreaterThanExpression, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
    {
        private object leftExpression;
        private object greaterThanToken;
        private object rightExpression;

        /// <summary>
        /// The left operand is relational but the right one is only a shift expression. This
        /// encodes left associativity: a &gt; b &gt; c can only be held as (a &gt; b) &gt; c.
        /// </summary>
        public IRelationalExpression LeftExpression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (IRelationalExpression)leftExpression; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { leftExpression = SetNode(leftExpression, value); }
        }

        public IToken GreaterThanToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (IToken)greaterThanToken; }
            // Stores the parser's token as it is, without SetToken.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { greaterThanToken = value; }
        }

        public IShiftExpression RightExpression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (IShiftExpression)rightExpression; }
            // Only a shift expression fits here, so a nested comparison can sit only on the left.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { rightExpression = SetNode(rightExpression, value); }
        }

        # region Accept(ICodeModelVisitor visitor)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // Double dispatch: VisitGreaterThan casts to IGreaterThanExpression so that the matching
            // Visit overload is chosen.
            VisitGreaterThan(visitor, this);
        }
        # endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the operator is made. Both operands stay null until they are set, and
            // VisitChildNodes skips them until then.
            greaterThanToken = SetToken(greaterThanToken, new App.Tokens.TypedToken(TokenType.GreaterThan));
        }
        # region VisitChildNodes(ICodeModelVisitor visitor)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Children are visited in source order: left operand, > token, then right operand.
            // Null parts are skipped, so incomplete nodes can still be walked.
            if (this.leftExpression != null) {
                AcceptChildNode(this.leftExpression, visitor);
            }
            if (this.greaterThanToken != null) {
                AcceptToken(this.greaterThanToken, visitor);
            }
            if (this.rightExpression != null) {
                // For x > 1 the visitor sees the x node, then the > token, then the 1 node.
                AcceptChildNode(this.rightExpression, visitor);
            }
        }
        /// <summary>
        /// Casting to IGreaterThanExpression makes the compiler pick that Visit overload. A visitor
        /// or node of another type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitGreaterThan(object visitor, object node)
        {
            ((ICodeModelVisitor)visitor).Visit((IGreaterThanExpression)node);
        }
        /// <summary>
        /// Lets a child node stored as object dispatch itself to the visitor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptChildNode(object node, object visitor)
        {
            ((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
        }
        /// <summary>
        /// Does the same for a token field held as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object token, object visitor)
        {
            ((IToken)token).Accept((ICodeModelVisitor)visitor);
        }
        # endregion
    }
}
