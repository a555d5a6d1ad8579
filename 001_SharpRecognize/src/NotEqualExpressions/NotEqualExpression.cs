using SharpRecognize;

namespace NotEqualExpressions
{
    internal class NotEqualExpression : s.CodeModelNodeBase, cr.ICodeElement, IAndExpression, IAnonymousFunctionBody, IArgument,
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
        }
        
        public IToken NotEqualToken {
            get { return _notEqualToken; }
            internal set { _notEqualToken = value; }
        }
        
        public IRelationalExpression RightExpression {
            get { return _rightExpression; }
        }
        
        public override void Accept(ICodeModelVisitor visitor) {
            visitor.Visit((INotEqualExpression) this);
        }
        
        public override void VisitChildNodes(ICodeModelVisitor visitor) {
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
