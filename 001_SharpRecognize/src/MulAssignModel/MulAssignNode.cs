/*
 * Models a multiply-assign expression as a code-model node with a left operand, an operator token
 * and a right operand. Operands go through SetNode, ResetState rebuilds the token, and
 * VisitChildNodes walks the three children in source order.
 */
using CodeModel.Nodes;
using SharpRecognize;

namespace MulAssignModel
{
    internal class MulAssignNode : CodeModelNodeBase, IMulAssign, IAssignment, IStatementExpression, ITokenOwner, IVariableInitializer, IExpression, IArgument, ICodeModelNodeOwner, ICodeModelNode, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IAnonymousFunctionBody
    {
        /// <summary>
        /// Children are stored untyped and cast on read, so an unset child reads as null.
        /// </summary>
        private object leftExpression;
        private object mulAssignToken;
        private object rightExpression;

        public IUnaryExpression LeftExpression
        {
            get
            {
                return (IUnaryExpression)leftExpression;
            }
            set
            {
                leftExpression = SetNode(leftExpression, value);
            }
        }

        public IToken MulAssignToken
        {
            get
            {
                return (IToken)mulAssignToken;
            }
            internal set
            {
                mulAssignToken = value;
            }
        }

        public IExpression RightExpression
        {
            get
            {
                return (IExpression)rightExpression;
            }
            set
            {
                rightExpression = SetNode(rightExpression, value);
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast selects the visitor overload for IMulAssign rather than a more general
            // interface.
            visitor.Visit((IMulAssign)this);
        }

        internal override void ResetState()
        {
            // Installs a fresh MulAssign token through SetToken, unlike the internal setter, which
            // assigns directly.
            mulAssignToken = SetToken(mulAssignToken, new App.Tokens.TypedToken(TokenType.MulAssign));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Null children are skipped rather than visited.
            if (leftExpression != null)
                ((ICodeModelNode)leftExpression).Accept(visitor);
            if (mulAssignToken != null)
                ((IToken)mulAssignToken).Accept(visitor);
            if (rightExpression != null)
                ((ICodeModelNode)rightExpression).Accept(visitor);
        }
    }
}
