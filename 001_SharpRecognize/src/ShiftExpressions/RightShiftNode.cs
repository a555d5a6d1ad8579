/*
 * Implements the node for a >> b, mirroring the left-shift node: a shift expression on the left
 * and an additive expression on the right, so a >> b >> c groups as (a >> b) >> c. The properties
 * cast the object-typed fields back to their interfaces. Visiting goes left operand, >> token,
 * right operand, and ResetState gives a node built in code its operator token.
 */
namespace ShiftExpressions
{
    using CodeModel.Expressions;
    using CodeModel.Nodes;
    using SharpRecognize;

    internal class RightShiftNode : CodeModelNodeBase, ICodeElement, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IShiftRightExpression, ITokenOwner, IVariableInitializer
    {
        private object leftExpression;
        private object shiftRightToken;
        private object rightExpression;

        public RightShiftNode()
        {
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // Casting to IShiftRightExpression selects the right-shift overload of Visit at
            // compile time rather than one for another implemented interface.
            visitor.Visit((IShiftRightExpression) this);
        }

        internal override void ResetState()
        {
            // Passes the current token and a new ShiftRight token to SetToken and keeps whatever
            // it returns.
            this.shiftRightToken = SetToken(this.shiftRightToken, new App.Tokens.TypedToken(TokenType.ShiftRight));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Any part that is null is left out of the walk instead of being visited.
            if (this.LeftExpression != null)
            {
                this.LeftExpression.Accept(visitor);
            }
            if (this.ShiftRightToken != null)
            {
                this.ShiftRightToken.Accept(visitor);
            }
            if (this.RightExpression != null)
            {
                this.RightExpression.Accept(visitor);
            }
        }

        public IShiftExpression LeftExpression
        {
            get
            {
                return (IShiftExpression) this.leftExpression;
            }
            set
            {
                this.leftExpression = SetNode(this.leftExpression, value);
            }
        }

        public IToken ShiftRightToken
        {
            get
            {
                return (IToken) this.shiftRightToken;
            }
            // Only code in this assembly can set the token, and the value is stored as given,
            // without SetNode.
            internal set
            {
                this.shiftRightToken = value;
            }
        }

        public IAdditiveExpression RightExpression
        {
            get
            {
                return (IAdditiveExpression) this.rightExpression;
            }
            set
            {
                this.rightExpression = SetNode(this.rightExpression, value);
            }
        }
    }
}
