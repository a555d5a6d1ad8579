/*
 * Models one declarator of a fixed-size buffer: a name followed by a bracketed size expression.
 * The node keeps four parts: identifier token, left bracket, size expression and right bracket.
 * Accept dispatches through IFixedSizeBufferDeclarator, and VisitChildNodes walks the four parts
 * in that source order, skipping any that are null. ResetState supplies both bracket tokens, while
 * the name is set through Identifier and the size through Expression.
 */
using System.Runtime.CompilerServices;
using App.Tokens;

using Token = SharpRecognize.IToken;

using SharpRecognize;

namespace FixedBufferSyntax
{
    internal class FixedSizeBufferDeclarator : CodeModel.Nodes.CodeModelNodeBase,
        ICodeModelNode,
        ICodeModelNodeOwner,
        IFixedSizeBufferDeclarator,
        ITokenOwner
    {
        #region Constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FixedSizeBufferDeclarator()
        {
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IFixedSizeBufferDeclarator)this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // The brackets are visited around the expression so the visitor sees parts in source
            // order. For "buf[16]" that is buf, '[', the expression 16, then ']'.
            Token identifierToken = this.IdentifierToken;
            if (identifierToken != null)
            {
                identifierToken.Accept(visitor);
            }
            Token leftBracketToken = this.LeftBracketToken;
            if (leftBracketToken != null)
            {
                leftBracketToken.Accept(visitor);
            }
            if (this.Expression != null)
            {
                this.Expression.Accept(visitor);
            }
            Token rightBracketToken = this.RightBracketToken;
            if (rightBracketToken != null)
            {
                rightBracketToken.Accept(visitor);
            }
        }
        #region Fields
        Token _identifierToken;
        Token _leftBracketToken;
        /// <summary>
        /// Holds the size expression.
        /// </summary>
        IExpression _value;
        private Token _rightBracketToken;
        #endregion
        #region Properties

        public Token IdentifierToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _identifierToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _identifierToken = value; }
        }

        public Token LeftBracketToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _leftBracketToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _leftBracketToken = value; }
        }

        /// <summary>
        /// Exposes the size expression kept in _value. The setter passes the previous and the new
        /// expression through SetNode.
        /// </summary>
        public IExpression Expression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _value = SetNode(_value, value); }
        }

        public Token RightBracketToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rightBracketToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _rightBracketToken = value; }
        }
        public string Identifier
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                // Returns null when no identifier token is set, rather than calling GetValue on a
                // missing token.
                if (this.IdentifierToken == null) {return null;}
                return this.IdentifierToken.GetValue().ToString(); }
            // A null name clears the identifier token. Any other string is wrapped in a new
            // Identifier token and passed to SetToken with the old one.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _identifierToken = SetToken(_identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value)); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Both brackets are replaced together, so a reset declarator always has a matching '['
            // and ']' around its size.
            _leftBracketToken = SetToken(_leftBracketToken, new TypedToken(TokenType.LeftBracket));
            _rightBracketToken = SetToken(_rightBracketToken, new TypedToken(TokenType.RightBracket));
        }

        #endregion
    }
}
