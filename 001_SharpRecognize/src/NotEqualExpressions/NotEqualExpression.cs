/*
 * Models a != comparison: a left operand, the != token and a right operand. The left operand is
 * typed as an equality expression and the right as a relational expression, so a chain such as a
 * != b != c can only nest on the left, as (a != b) != c. The long interface list lets this node
 * stand wherever any of those expression roles is accepted. SetNode handles the operands, and the
 * token is assigned directly.
 */
using SharpRecognize;

namespace NotEqualExpressions
{
    internal class NotEqualExpression : CodeModel.Nodes.CodeModelNodeBase, CodeModel.Expressions.ICodeElement, IAndExpression, IAnonymousFunctionBody, IArgument,
        ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression,
        IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression,
        IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INotEqualExpression,
        INullCoalescingExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
    {
        private IEqualityExpression _leftExpression;
        private IToken _notEqualToken;
        private IRelationalExpression _rightExpression;
        
        public NotEqualExpression() 
        {
        }
        
        public IEqualityExpression LeftExpression {
            get { return _leftExpression; }
            set { _leftExpression = SetNode(_leftExpression, value); }
        }
        
        public IToken NotEqualToken {
            get { return _notEqualToken; }
            internal set { _notEqualToken = value; }
        }
        
        public IRelationalExpression RightExpression {
            get { return _rightExpression; }
            set { _rightExpression = SetNode(_rightExpression, value); }
        }
        
        public override void Accept(ICodeModelVisitor visitor) {
            visitor.Visit((INotEqualExpression) this);
        }
        
        internal override void ResetState() {
            // Only the operator token is recreated. The operands keep whatever was assigned to
            // them.
            _notEqualToken = SetToken(_notEqualToken, new App.Tokens.TypedToken(TokenType.NotEqual));
        }
        
        public override void VisitChildNodes(ICodeModelVisitor visitor) {
            // Visits the left operand, the operator and the right operand in source order,
            // skipping any that are null.
            if (LeftExpression != null) {
                LeftExpression.Accept(visitor);
            }
            if (NotEqualToken != null) {
                NotEqualToken.Accept(visitor);
            }
            if (RightExpression != null) {
                RightExpression.Accept(visitor);
            }
        }
    }
}
