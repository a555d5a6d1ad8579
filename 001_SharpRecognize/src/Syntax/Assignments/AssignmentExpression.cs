/*
 * Models a simple assignment as a left operand, an assign token and a right operand. ResetState
 * installs a constructed Assign token, and VisitChildNodes visits left, token, right in that
 * order. The left side is typed IUnaryExpression, while the right side is any IExpression. Because
 * this class itself implements IExpression, a chain such as a = b = c nests to the right, as a =
 * (b = c).
 */
namespace Syntax.Assignments
{
    using CodeModel.Nodes;
    using SharpRecognize;

    internal class AssignmentExpression : CodeModelNodeBase, IAnonymousFunctionBody, IArgument, IAssign, IAssignment, ICodeModelNode, ICodeModelNodeOwner, IExpression, IInitializerValue, ILocalVariableInitializer, IResourceAcquisition, IStatementExpression, ITokenOwner, IVariableInitializer
    {
        private object leftExpression;
        private object assignToken;
        private object rightExpression;

        public AssignmentExpression()
        {
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IAssign) this);
        }

        internal override void ResetState()
        {
            // SetToken receives the old assign token with a new one, and its result replaces the
            // field.
            this.assignToken = SetToken(this.assignToken, new App.Tokens.TypedToken(TokenType.Assign));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.LeftExpression != null)
            {
                this.LeftExpression.Accept(visitor);
            }
            if (this.AssignToken != null)
            {
                this.AssignToken.Accept(visitor);
            }
            if (this.RightExpression != null)
            {
                this.RightExpression.Accept(visitor);
            }
        }

        public IUnaryExpression LeftExpression
        {
            get
            {
                return (IUnaryExpression) this.leftExpression;
            }
            set
            {
                // The left operand cannot be an assignment: this class does not implement
                // IUnaryExpression, so a chain can only grow on the right.
                this.leftExpression = SetNode(this.leftExpression, value);
            }
        }

        public IToken AssignToken
        {
            get
            {
                return (IToken) this.assignToken;
            }
            internal set
            {
                // This stores the token directly, bypassing SetToken.
                this.assignToken = value;
            }
        }

        public IExpression RightExpression
        {
            get
            {
                return (IExpression) this.rightExpression;
            }
            set
            {
                this.rightExpression = SetNode(this.rightExpression, value);
            }
        }
    }
}
