/*
 * Implements the node for a << b: the left side is a shift expression and the right side an
 * additive one, so a << b << c nests as (a << b) << c. Each part lives in an object field that its
 * property casts back to the interface type. VisitChildNodes walks the left operand, then the
 * operator token, then the right operand, and ResetState supplies the token for a node built in
 * code.
 */
namespace ShiftExpressions
{
    using CodeModel.Expressions;
    using CodeModel.Nodes;
    using SharpRecognize;

    internal class LeftShiftNode : CodeModelNodeBase, ICodeElement, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IShiftLeftExpression, ITokenOwner, IVariableInitializer
    {
        private object leftExpression;
        private object shiftLeftToken;
        private object rightExpression;

        public LeftShiftNode()
        {
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast makes the compiler pick the visitor overload for left shifts instead of one
            // for another interface this class implements.
            visitor.Visit((IShiftLeftExpression) this);
        }

        internal override void ResetState()
        {
            // SetToken receives the old token and a new ShiftLeft token, and its result becomes
            // the stored token.
            this.shiftLeftToken = SetToken(this.shiftLeftToken, new App.Tokens.TypedToken(TokenType.ShiftLeft));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Null parts are skipped, so a partly built node can still be walked.
            if (this.LeftExpression != null)
            {
                this.LeftExpression.Accept(visitor);
            }
            if (this.ShiftLeftToken != null)
            {
                this.ShiftLeftToken.Accept(visitor);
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

        public IToken ShiftLeftToken
        {
            get
            {
                return (IToken) this.shiftLeftToken;
            }
            // Unlike the child setters, this stores the token directly without going through
            // SetNode.
            internal set
            {
                this.shiftLeftToken = value;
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
