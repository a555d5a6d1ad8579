/*
 * Represents a binary subtraction "left - right" in the code model. The left side is typed as an
 * additive expression and the right side as a multiplicative one, so "a - b * c" puts b * c on the
 * right, and "a - b - c" nests a - b on the left. The three parts are stored as object fields and
 * cast to their interface types on each read. ResetState creates the minus token for a node built
 * in code, and VisitChildNodes visits the left side, the operator and the right side in source
 * order.
 */
namespace Syntax.Operators
{
    using CodeModel.Expressions;
    using CodeModel.Nodes;
    using SharpRecognize;

    /// <summary>
    /// The long interface list lets this node be assigned wherever any of these interfaces is
    /// expected, for example as an argument or a variable initializer.
    /// </summary>
    internal class MinusExpressionNode : CodeModelNodeBase, ICodeElement, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IMinusExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IVariableInitializer
    {
        private object leftExpression;
        private object minusToken;
        private object rightExpression;

        public MinusExpressionNode()
        {
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IMinusExpression) this);
        }

        internal override void ResetState()
        {
            this.minusToken = SetToken(this.minusToken, new App.Tokens.TypedToken(TokenType.Minus));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Visiting goes through the properties, so each part is cast back to its interface
            // before Accept is called.
            if (this.LeftExpression != null)
            {
                this.LeftExpression.Accept(visitor);
            }
            if (this.MinusToken != null)
            {
                this.MinusToken.Accept(visitor);
            }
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

        public IToken MinusToken
        {
            get
            {
                return (IToken) this.minusToken;
            }
            internal set
            {
                this.minusToken = value;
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
                this.rightExpression = SetNode(this.rightExpression, value);
            }
        }
    }
}
