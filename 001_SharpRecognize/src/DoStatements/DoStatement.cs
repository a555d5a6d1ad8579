/*
 * Models one do-while loop in the code model: the do keyword, the body statement, the while
 * keyword, the parentheses, the condition expression and the closing semicolon. The body and
 * condition setters go through the base class SetNode, but the token setters assign the field
 * directly. ResetState gives the node fresh keyword and punctuation tokens. VisitChildNodes walks
 * the children in source order. Accept sends the node to the visitor as an IDoStatement.
 */
using App.Tokens;
using SharpRecognize;

namespace DoStatements
{
    internal class DoStatement : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IDoStatement,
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
            set { _statement = SetNode(_statement, value); }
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
            set { _expression = SetNode(_expression, value); }
        }
        
        public IToken RightParenthesisToken {
            get { return _rightParenthesisToken; }
            internal set { _rightParenthesisToken = value; }
        }
        
        public IToken SemicolonToken {
            get { return _semicolonToken; }
            internal set { _semicolonToken = value; }
        }
        
        /// <summary>
        /// A do statement built in code gets its keywords, parentheses and semicolon.
        /// </summary>
        internal override void ResetState() {
            // Each SetToken call gets the current token and a new TypedToken of the matching kind,
            // and its result replaces the field. The body statement and the condition are not
            // touched, so they keep whatever was assigned to them.
            _doToken = SetToken(_doToken, new TypedToken(TokenType.Do));
            _whileToken = SetToken(_whileToken, new TypedToken(TokenType.While));
            _leftParenthesisToken = SetToken(_leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
            _rightParenthesisToken = SetToken(_rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
            _semicolonToken = SetToken(_semicolonToken, new TypedToken(TokenType.Semicolon));
        }
        
        public override void Accept(ICodeModelVisitor visitor) {
            // The cast fixes at compile time which Visit overload is called. The class implements
            // many interfaces, and this makes the IDoStatement overload the one chosen.
            visitor.Visit((IDoStatement) this);
        }
        
        public override void VisitChildNodes(ICodeModelVisitor visitor) {
            // Children are visited in source order: do, body, while, left parenthesis, condition,
            // right parenthesis, semicolon. Any null child is skipped, so a partly built node can
            // still be walked.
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
