using SharpRecognize;

namespace DoStatements
{
    internal class DoStatement : s.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IDoStatement,
        IEmbeddedStatement, IIterationStatement, IStatement, ITokenOwner
    {
        private IToken _doToken;
        private IEmbeddedStatement _statement;
        private IToken _whileToken;
        private IToken _leftParenthesisToken;
        private IExpression _expression;
        private IToken _rightParenthesisToken;
        private IToken _semicolonToken;
        
        public DoStatement() 
        {
        }
        
        public IToken DoToken {
            get { return _doToken; }
            internal set { _doToken = value; }
        }
        
        public IEmbeddedStatement Statement {
            get { return _statement; }
        }
        
        public IToken WhileToken {
            get { return _whileToken; }
            internal set { _whileToken = value; }
        }
        
        public IToken LeftParenthesisToken {
            get { return _leftParenthesisToken; }
            internal set { _leftParenthesisToken = value; }
        }
        
        public IExpression Expression {
            get { return _expression; }
        }
        
        public IToken RightParenthesisToken {
            get { return _rightParenthesisToken; }
            internal set { _rightParenthesisToken = value; }
        }
        
        public IToken SemicolonToken {
            get { return _semicolonToken; }
            internal set { _semicolonToken = value; }
        }
        
        public override void Accept(ICodeModelVisitor visitor) {
            visitor.Visit((IDoStatement) this);
        }
        
        public override void VisitChildNodes(ICodeModelVisitor visitor) {
            if (DoToken != null) {
                DoToken.Accept(visitor);
            }
            if (Statement != null) {
                Statement.Accept(visitor);
            }
            if (WhileToken != null) {
                WhileToken.Accept(visitor);
            }
            if (LeftParenthesisToken != null) {
                LeftParenthesisToken.Accept(visitor);
            }
            if (Expression != null) {
                Expression.Accept(visitor);
            }
            if (RightParenthesisToken != null) {
                RightParenthesisToken.Accept(visitor);
            }
            if (SemicolonToken != null) {
                SemicolonToken.Accept(visitor);
            }
        }
    }
}
