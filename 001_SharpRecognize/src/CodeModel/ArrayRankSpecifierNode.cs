using App.Tokens;

namespace CodeModel
{
    /// <summary>
    /// Node for one rank specifier of an array type, such as [] or [,,]: the brackets and the
    /// commas between the dimensions.
    /// </summary>
    internal class ArrayRankSpecifierNode : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IRankSpecifier, SharpRecognize.ITokenOwner
    {
        private object m_LeftBracketToken;
        private object m_DimSeparators;
        private object m_RightBracketToken;

        public ArrayRankSpecifierNode()
        {
        }

        /// <summary>
        /// Gets the token of the left bracket.
        /// </summary>
        public SharpRecognize.IToken LeftBracketToken
        {
            get { return (SharpRecognize.IToken)this.m_LeftBracketToken; }
            internal set { this.m_LeftBracketToken = value; }
        }

        /// <summary>
        /// Gets the comma tokens between the dimensions; null when there is only one dimension.
        /// </summary>
        public SharpRecognize.ITokens DimSeparators
        {
            get { return (SharpRecognize.ITokens)this.m_DimSeparators; }
            internal set { this.m_DimSeparators = value; }
        }

        /// <summary>
        /// Gets the token of the right bracket.
        /// </summary>
        public SharpRecognize.IToken RightBracketToken
        {
            get { return (SharpRecognize.IToken)this.m_RightBracketToken; }
            internal set { this.m_RightBracketToken = value; }
        }

        /// <summary>
        /// Gets or sets the number of commas, one less than the number of dimensions. Setting it
        /// replaces the separators with as many new comma tokens.
        /// </summary>
        public int DimSeparatorCount
        {
            get
            {
                if (this.m_DimSeparators == null)
                {
                    return 0;
                }
                return ((SharpRecognize.ITokens)this.m_DimSeparators).Count;
            }
            set
            {
                Tokens.Lists.CodeModelNodeList separators = null;
                for (int i = 0; i < value; i++)
                {
                    Tokens.Lists.CodeModelNodeList.Append(ref separators, new TypedToken(SharpRecognize.TokenType.Comma));
                }
                this.m_DimSeparators = SetTokens(this.m_DimSeparators, separators);
            }
        }

        /// <summary>
        /// Accepts a CodeModelVisitor instance.
        /// </summary>
        /// <param name="visitor">The CodeModelVisitor that visits the code model.</param>
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            visitor.Visit((SharpRecognize.IRankSpecifier)this);
        }

        /// <summary>
        /// Visits all child tokens of the node in source order: [ , ... ].
        /// </summary>
        /// <param name="visitor">The visitor with which to visit child nodes.</param>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (this.m_LeftBracketToken != null)
            {
                ((SharpRecognize.IToken)this.m_LeftBracketToken).Accept(visitor);
            }

            if (this.m_DimSeparators != null)
            {
                ((SharpRecognize.ITokens)this.m_DimSeparators).Accept(visitor);
            }

            if (this.m_RightBracketToken != null)
            {
                ((SharpRecognize.IToken)this.m_RightBracketToken).Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            this.m_LeftBracketToken = SetToken(this.m_LeftBracketToken, new TypedToken(SharpRecognize.TokenType.LeftBracket));
            this.m_RightBracketToken = SetToken(this.m_RightBracketToken, new TypedToken(SharpRecognize.TokenType.RightBracket));
        }
    }
}
