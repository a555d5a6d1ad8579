/*
 * Represents one constant declarator in the code model: an identifier token, an assign token and a
 * value expression. A visitor reaches the node through Accept, which dispatches on the
 * IConstantDeclarator interface. VisitChildNodes then walks the children in source order:
 * identifier, assign token, expression. Tokens are stored by their internal setters or by
 * Identifier, and the value by Expression.
 */
using System.Runtime.CompilerServices;

using App.Tokens;

using Token = SharpRecognize.IToken;

using SharpRecognize;

namespace ConstantSyntax
{
    internal class ConstantDeclarator : CodeModel.Nodes.CodeModelNodeBase,
        ICodeModelNode,
        ICodeModelNodeOwner,
        IConstantDeclarator,
        ITokenOwner
    {
        #region Constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConstantDeclarator()
        {
        }
        #endregion
        /// <summary>
        /// A declarator built in code gets its assign token; a constant always has a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            _assignToken = SetToken(_assignToken, new TypedToken(TokenType.Assign));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IConstantDeclarator)this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Each child is skipped when null, so a partly built declarator can still be visited.
            // For "X = 5" the visitor sees X, then '=', then the expression 5.
            Token identifierToken = this.IdentifierToken;
            if (identifierToken != null)
            {
                identifierToken.Accept(visitor);
            }
            Token assignToken = this.AssignToken;
            if (assignToken != null)
            {
                assignToken.Accept(visitor);
            }
            if (this.Expression != null)
            {
                this.Expression.Accept(visitor);
            }
        }
        #region Fields
        Token _identifierToken;
        Token _assignToken;
        IExpression _value;
        #endregion
        #region Properties

        public Token IdentifierToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _identifierToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _identifierToken = value; }
        }

        public Token AssignToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _assignToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _assignToken = value; }
        }

        public IExpression Expression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _value; }
            // Unlike the token setters, which write the field directly, this passes both the old
            // node and the new one through SetNode.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _value = SetNode(_value, value); }
        }
        public string Identifier
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                // Returns null instead of calling GetValue on a missing token; otherwise the
                // token's value is turned into text with ToString.
                if (this.IdentifierToken == null) {return null;}
                return this.IdentifierToken.GetValue().ToString(); }
            // A null name clears the identifier token. Any other string becomes a new Identifier
            // token, which is passed to SetToken with the old token.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _identifierToken = SetToken(_identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value)); }
        }

        #endregion
    }
}
