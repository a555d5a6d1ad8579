/*
 * Stands for an expression node that can fill any of the many expression roles it implements, and
 * holds up to two children: a parenthesized expression and a primary expression. Both children are
 * set through SetNode and read back cast to their interface. Accept hands the node to the
 * visitor's IInvocationOrCastExpression overload. VisitChildNodes then visits the parenthesized
 * child before the primary one and skips either one when it is null.
 */
namespace CodeModel.Expressions
{
    using CodeModel.Nodes;
    
    internal class GeneralExpression : CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.IInvocationOrCastExpression, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IPrimaryExpression, SharpRecognize.IPrimaryNoArrayCreationExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.IStatementExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IVariableInitializer
    {
        
        /// <summary>
        /// Held as object and cast on read; the setter stores whatever SetNode returns for the old
        /// and new values.
        /// </summary>
        private object parenthesizedExpression;
        
        private object primaryExpression;
        
        public SharpRecognize.IParenthesizedExpression ParenthesizedExpression
        {
            get
            {
                return ((SharpRecognize.IParenthesizedExpression)(this.parenthesizedExpression));
            }
            set
            {
                this.parenthesizedExpression = SetNode(this.parenthesizedExpression, value);
            }
        }
        
        public SharpRecognize.IPrimaryExpression PrimaryExpression
        {
            get
            {
                return ((SharpRecognize.IPrimaryExpression)(this.primaryExpression));
            }
            set
            {
                this.primaryExpression = SetNode(this.primaryExpression, value);
            }
        }
        
        /// <summary>
        /// Returns this node typed as IPrimaryExpression, which the class implements, so this is a
        /// plain reference conversion with no new object.
        /// </summary>
        internal SharpRecognize.IPrimaryExpression AsPrimaryExpression()
        {
            return this;
        }
        
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            VisitInvocation(visitor, this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            // The parenthesized child is visited first; swapping these blocks changes the order in
            // which a visitor sees the children.
            if ((this.parenthesizedExpression != null))
            {
                AcceptNode(this.parenthesizedExpression, visitor);
            }
            if ((this.primaryExpression != null))
            {
                AcceptNode(this.primaryExpression, visitor);
            }
        }
        
        /// <summary>
        /// There is nothing to fill in here, because the node has no tokens of its own, only child
        /// nodes that the caller supplies.
        /// </summary>
        internal override void ResetState()
        {
        }

        internal static void VisitInvocation(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)(visitor)).Visit(((SharpRecognize.IInvocationOrCastExpression)(node)));
        }

        internal static void AcceptNode(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)(node)).Accept(((SharpRecognize.ICodeModelVisitor)(visitor)));
        }
    }
}
