namespace gn
{
    using System.Runtime.CompilerServices;
    using s;
    using SharpRecognize;

    /// <summary>
    /// Models a literal used as an expression: a single number, character, string, boolean or
    /// null token.
    /// </summary>
    internal class LiteralExpression : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, ILiteral
    {
        private object literalToken;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LiteralExpression()
        {
        }

        public IToken LiteralToken
        {
            get
            {
                return (IToken) this.literalToken;
            }
            internal set
            {
                this.literalToken = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast chooses the Visit overload for a literal.
            visitor.Visit((ILiteral) this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.literalToken != null)
            {
                ((IToken) this.literalToken).Accept(visitor);
            }
        }
    }
}
