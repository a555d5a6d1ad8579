/*
 * Holds the four parts of a base element access such as base[i, j]. Each part is stored in an
 * object field and cast to its interface type when read. Setters pass values through helper calls
 * (SetToken, SetSeparatedNodes) and store whatever they return. ResetState fills the keyword and
 * bracket slots with constructed tokens, VisitChildNodes walks the parts for a visitor, and Accept
 * dispatches the node itself.
 */
namespace BaseAccessSyntax
{
    using System.Runtime.CompilerServices;
    using CodeModel.Nodes;
    using SharpRecognize;
    using SharpRecognize.Implementation;

    /// <summary>
    /// Models an element access on the base object: 'base', '[', the index expressions and ']'.
    /// </summary>
    internal class BaseElementAccessExpression : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, IBaseAccess, IBaseElementAccess
    {
        /// <summary>
        /// Held as object and cast on read.
        /// </summary>
        private object baseToken;
        /// <summary>
        /// Like baseToken, each of these is null until set, and the getters cast whatever is
        /// stored.
        /// </summary>
        private object leftBracketToken;
        private object expressionList;
        private object rightBracketToken;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseElementAccessExpression()
        {
        }

        public IToken BaseToken
        {
            get
            {
                return (IToken) this.baseToken;
            }
            internal set
            {
                this.baseToken = value;
            }
        }

        public IToken LeftBracketToken
        {
            get
            {
                return (IToken) this.leftBracketToken;
            }
            internal set
            {
                this.leftBracketToken = value;
            }
        }

        /// <summary>
        /// Unlike the token setters, this setter is public, so code outside the assembly can
        /// replace the index list.
        /// </summary>
        public ISeparatedCodeModelNodes<IExpression> ExpressionList
        {
            get
            {
                return (ISeparatedCodeModelNodes<IExpression>) this.expressionList;
            }
            set
            {
                // Comma is passed as the separator type, so the list treats commas as the
                // separators between index expressions. The getter casts the stored result back to
                // the list interface.
                this.expressionList = this.SetSeparatedNodes(this.expressionList, value, TokenType.Comma);
            }
        }

        public IToken RightBracketToken
        {
            get
            {
                return (IToken) this.rightBracketToken;
            }
            internal set
            {
                this.rightBracketToken = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast chooses the Visit overload for base element access.
            visitor.Visit((IBaseElementAccess) this);
        }

        /// <summary>
        /// A node made in code gets "base" and the brackets as constructed tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Each call passes the current token and a fresh constructed one, and the returned
            // token becomes the field. Example: after this, BaseToken.Text is "base".
            this.baseToken = this.SetToken(this.baseToken, new App.Tokens.TypedToken(TokenType.Base));
            this.leftBracketToken = this.SetToken(this.leftBracketToken, new App.Tokens.TypedToken(TokenType.LeftBracket));
            // The expression list is not touched here, so any index expressions already set stay
            // in place.
            this.rightBracketToken = this.SetToken(this.rightBracketToken, new App.Tokens.TypedToken(TokenType.RightBracket));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Visits in source order: base keyword, '[', index expressions, ']'. Absent parts are
            // skipped.
            if (this.baseToken != null)
            {
                ((IToken) this.baseToken).Accept(visitor);
            }
            if (this.leftBracketToken != null)
            {
                ((IToken) this.leftBracketToken).Accept(visitor);
            }
            // Cast to the concrete SeparatedCodeModelNodes type to call its Accept, which walks
            // the expressions and their separators.
            if (this.expressionList != null)
            {
                ((SeparatedCodeModelNodes<IExpression>) this.expressionList).Accept(visitor);
            }
            if (this.rightBracketToken != null)
            {
                ((IToken) this.rightBracketToken).Accept(visitor);
            }
        }
    }
}
