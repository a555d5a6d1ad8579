/*
 * A base for tokens read from source text. It holds the owning token list and a range, and derives
 * Text by cutting the list's Content at the range's offset and length. IsConstructed always
 * returns false. Index and ParentNode stay at their defaults until set internally.
 */
namespace Syntax.Tokens
{
    using SharpRecognize;
    using System;

    internal abstract partial class SourceToken : IToken
    {
        private object tokenList;
        /// <summary>
        /// This field is zero until the internal setter assigns the token's index.
        /// </summary>
        private int index;
        private object range;
        private object parentNode;

        protected SourceToken(ITokenList tokenList, IRange range)
        {
            this.tokenList = tokenList;
            this.range = range;
        }

        public void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit(this);
        }

        public abstract object GetValue();

        public bool IsConstructed
        {
            get
            {
                return false;
            }
        }

        public abstract SharpRecognize.TokenType Type { get; }

        public IRange Range
        {
            get
            {
                return (IRange) this.range;
            }
        }

        public string Text
        {
            get
            {
                // Text is recomputed from Content on every read. If the offset or length falls
                // outside the content, Substring throws ArgumentOutOfRangeException.
                return ((ITokenList) this.tokenList).Content.Substring(this.Range.Position.Offset, this.Range.Length);
            }
        }

        public int Index
        {
            get
            {
                return this.index;
            }
            internal set
            {
                this.index = value;
            }
        }

        public ITokenOwner ParentNode
        {
            get
            {
                return (ITokenOwner) this.parentNode;
            }
            internal set
            {
                // The token does not set its parent itself, so this stays null until an internal
                // caller assigns it.
                this.parentNode = value;
            }
        }
    }
}
