/*
 * Represents a postfix increment such as "x++" as a code model node holding an operand node and a
 * ++ token. Its long interface list lets the node stand anywhere the code model accepts a primary,
 * unary, binary or statement expression, an argument or an initializer. The operand goes through
 * SetNode, and ResetState gives a node built in code its ++ token. VisitChildNodes walks the
 * operand and then the token, matching source order.
 */
namespace CodeModel.PostIncrements
{
    internal class PostIncrementExpression : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IPostIncrementExpression, SharpRecognize.IPrimaryExpression, SharpRecognize.IPrimaryNoArrayCreationExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.IStatementExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IVariableInitializer
    {
        /// <summary>
        /// Both fields are untyped and are cast when read.
        /// </summary>
        private object expression;
        private object incToken;

        /// <summary>
        /// The operand is always a primary expression, because postfix ++ binds tighter than any
        /// unary or binary operator. It is null until assigned.
        /// </summary>
        public SharpRecognize.IPrimaryExpression Expression
        {
            get
            {
                return (SharpRecognize.IPrimaryExpression)expression;
            }
            set
            {
                // The field takes what SetNode returns for the old and the new operand.
                expression = SetNode(expression, value);
            }
        }

        public SharpRecognize.IToken IncToken
        {
            get
            {
                return (SharpRecognize.IToken)incToken;
            }
            // Stores the token as given, without going through SetToken.
            internal set
            {
                incToken = value;
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            DispatchToVisitor(visitor, this);
        }

        /// <summary>
        /// A node made in code gets its ++ token as a constructed token.
        /// </summary>
        internal override void ResetState()
        {
            incToken = SetToken(incToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Inc));
        }

        /// <summary>
        /// For "count++" the visitor first sees the count node and then the ++ token; absent parts
        /// are skipped.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (expression != null)
            {
                AcceptExpression(expression, visitor);
            }
            if (incToken != null)
            {
                AcceptToken(incToken, visitor);
            }
        }

        /// <summary>
        /// Casting to IPostIncrementExpression picks that Visit overload rather than one for any of
        /// the many other interfaces this class implements.
        /// </summary>
        internal static void DispatchToVisitor(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IPostIncrementExpression)node);
        }

        internal static void AcceptExpression(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }

        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }
    }
}
