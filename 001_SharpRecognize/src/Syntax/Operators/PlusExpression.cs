/*
 * Models binary addition as a left operand, a plus token and a right operand. ResetState installs
 * a constructed Plus token, and VisitChildNodes visits the three parts left to right. The operand
 * types encode precedence and associativity. The left side is IAdditiveExpression and the right
 * side is IMultiplicativeExpression, which this class does not implement. So a + b + c can only be
 * built as (a + b) + c, and a + b * c keeps the multiplication on the right.
 */
namespace Syntax.Operators
{
    using CodeModel.Expressions;
    using CodeModel.Nodes;
    using SharpRecognize;

    internal class PlusExpression : CodeModelNodeBase, ICodeElement, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IPlusExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
    {
        private object leftExpression;
        private object plusToken;
        private object rightExpression;

        public PlusExpression()
        {
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast decides at compile time that this node reaches the IPlusExpression overload
            // of Visit.
            visitor.Visit((IPlusExpression) this);
        }

        internal override void ResetState()
        {
            // The old plus token is passed to SetToken with a new Plus token, and the returned
            // value is stored.
            this.plusToken = SetToken(this.plusToken, new App.Tokens.TypedToken(TokenType.Plus));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.LeftExpression != null)
            {
                this.LeftExpression.Accept(visitor);
            }
            if (this.PlusToken != null)
            {
                this.PlusToken.Accept(visitor);
            }
            // A null child is skipped, so a partly built expression can still be visited without
            // throwing.
            if (this.RightExpression != null)
            {
                this.RightExpression.Accept(visitor);
            }
        }

        public IAdditiveExpression LeftExpression
        {
            get
            {
                return (IAdditiveExpression) this.leftExpression;
            }
            set
            {
                this.leftExpression = SetNode(this.leftExpression, value);
            }
        }

        public IToken PlusToken
        {
            get
            {
                return (IToken) this.plusToken;
            }
            internal set
            {
                // This writes the field directly, without going through SetToken.
                this.plusToken = value;
            }
        }

        public IMultiplicativeExpression RightExpression
        {
            get
            {
                return (IMultiplicativeExpression) this.rightExpression;
            }
            set
            {
                // The value passes through SetNode with the previous right operand, and SetNode's
                // result is what gets stored.
                this.rightExpression = SetNode(this.rightExpression, value);
            }
        }
    }
}
