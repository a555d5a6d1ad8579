/*
 * Models an if statement as seven parts: if keyword, left parenthesis, condition, right
 * parenthesis, true branch, else keyword and false branch. ResetState supplies the keyword and
 * parentheses, but not the else token. That token is kept in step by the FalseStatement setter.
 * For example, setting FalseStatement to s while no else exists adds an Else token, then stores s.
 * Setting it again to t keeps that token. Setting it to null clears both the token and the branch.
 * VisitChildNodes walks all seven parts in source order and skips nulls.
 */
namespace Syntax.Statements
{
    using App.Tokens;
    using CodeModel.Nodes;
    using SharpRecognize;

    internal class IfStatement : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEmbeddedStatement, IIfStatement, ISelectionStatement, IStatement, ITokenOwner
    {
        private object ifToken;
        private object leftParenthesisToken;
        private object expression;
        private object rightParenthesisToken;
        private object trueStatement;
        /// <summary>
        /// Only the FalseStatement setter and the internal ElseToken setter write this field.
        /// ResetState leaves it alone.
        /// </summary>
        private object elseToken;
        private object falseStatement;

        public IfStatement()
        {
        }

        /// <summary>
        /// An if statement built in code gets its keyword and parentheses.
        /// </summary>
        internal override void ResetState()
        {
            this.ifToken = SetToken(this.ifToken, new TypedToken(TokenType.If));
            this.leftParenthesisToken = SetToken(this.leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
            this.rightParenthesisToken = SetToken(this.rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IIfStatement) this);
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // The visiting order matches source layout: keyword, parentheses around the condition,
            // true branch, then the optional else part.
            if (this.IfToken != null)
            {
                this.IfToken.Accept(visitor);
            }
            if (this.LeftParenthesisToken != null)
            {
                this.LeftParenthesisToken.Accept(visitor);
            }
            if (this.Expression != null)
            {
                this.Expression.Accept(visitor);
            }
            if (this.RightParenthesisToken != null)
            {
                this.RightParenthesisToken.Accept(visitor);
            }
            if (this.TrueStatement != null)
            {
                this.TrueStatement.Accept(visitor);
            }
            if (this.ElseToken != null)
            {
                this.ElseToken.Accept(visitor);
            }
            if (this.FalseStatement != null)
            {
                this.FalseStatement.Accept(visitor);
            }
        }

        public IToken IfToken
        {
            get
            {
                return (IToken) this.ifToken;
            }
            internal set
            {
                this.ifToken = value;
            }
        }

        public IToken LeftParenthesisToken
        {
            get
            {
                return (IToken) this.leftParenthesisToken;
            }
            internal set
            {
                this.leftParenthesisToken = value;
            }
        }

        public IExpression Expression
        {
            get
            {
                return (IExpression) this.expression;
            }
            set
            {
                // The condition goes through SetNode with the previous value, and the result is
                // stored.
                this.expression = SetNode(this.expression, value);
            }
        }

        public IToken RightParenthesisToken
        {
            get
            {
                return (IToken) this.rightParenthesisToken;
            }
            internal set
            {
                this.rightParenthesisToken = value;
            }
        }

        public IEmbeddedStatement TrueStatement
        {
            get
            {
                return (IEmbeddedStatement) this.trueStatement;
            }
            set
            {
                // The true branch is required by the grammar but may still be null here.
                // VisitChildNodes then simply skips it.
                this.trueStatement = SetNode(this.trueStatement, value);
            }
        }

        public IToken ElseToken
        {
            get
            {
                return (IToken) this.elseToken;
            }
            // This stores the token directly, outside the pairing with the false branch that the
            // FalseStatement setter keeps.
            internal set
            {
                this.elseToken = value;
            }
        }

        public IEmbeddedStatement FalseStatement
        {
            get
            {
                return (IEmbeddedStatement) this.falseStatement;
            }
            set
            {
                // The else keyword comes and goes with the false branch.
                if (value == null)
                {
                    // The old else token goes to SetToken with null, so no else keyword is left
                    // without a branch.
                    this.elseToken = SetToken(this.elseToken, (IToken) null);
                }
                else if (this.elseToken == null)
                {
                    this.elseToken = SetToken(this.elseToken, new TypedToken(TokenType.Else));
                }
                // The branch is stored after the token has been adjusted, again through SetNode
                // with the previous value.
                this.falseStatement = SetNode(this.falseStatement, value);
            }
        }
    }
}
