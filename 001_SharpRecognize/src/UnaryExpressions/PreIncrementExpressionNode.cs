/*
 * Models a prefix ++ applied to a unary operand. Both parts are stored in object fields, and the
 * getters cast them back to their interfaces. Visiting goes through three static helpers that take
 * object arguments and cast them to a visitor, a token or a node. Accept passes the node to the
 * visitor as an IPreIncrementExpression. VisitChildNodes visits the Inc token and then the
 * operand, skipping null parts. A reset replaces only the Inc token.
 */
namespace UnaryExpressions
{
    /// <summary>
    /// A prefix increment expression: the increment token followed by its unary operand.
    /// </summary>
    internal class PreIncrementExpressionNode : global::CodeModel.Nodes.CodeModelNodeBase, global::SharpRecognize.IPreIncrementExpression
    {
        
        /// <summary>
        /// Read through the IncToken getter, which casts it to IToken.
        /// </summary>
        object incToken;
        
        /// <summary>
        /// Read through the Expression getter, which casts it to IUnaryExpression; a value of
        /// another type here would make that getter throw InvalidCastException.
        /// </summary>
        object expression;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PreIncrementExpressionNode()
        {
        }
        
        public SharpRecognize.IToken IncToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.incToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.incToken = value;
            }
        }
        
        public SharpRecognize.IUnaryExpression Expression
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IUnaryExpression)(this.expression));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.expression = SetNode(this.expression, value);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Accept(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // The helper casts its first argument to the visitor and its second to
            // IPreIncrementExpression, so the visitor's overload for that interface is the one
            // called.
            VisitPreIncrementExpression(visitor, this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            this.incToken = SetToken(this.incToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Inc));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            if ((this.incToken != null))
            {
                // The null check above keeps the helper from calling Accept on a null token.
                AcceptToken(this.incToken, visitor);
            }
            if ((this.expression != null))
            {
                AcceptNode(this.expression, visitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VisitPreIncrementExpression(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelVisitor)(a)).Visit(((global::SharpRecognize.IPreIncrementExpression)(b)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object a, object b)
        {
            ((global::SharpRecognize.IToken)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptNode(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelNode)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
    }
}
