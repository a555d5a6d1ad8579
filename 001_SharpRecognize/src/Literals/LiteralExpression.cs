/*
 * Models a literal expression as a node holding a single token. The parser stores that token
 * through the internal setter, while code sets Value instead, and CreateToken picks the token kind
 * from the runtime type of the value. Reading Value returns the token's own value, and visiting
 * walks just that token.
 */
namespace Literals
{
    using System.Runtime.CompilerServices;
    using CodeModel.Nodes;
    using SharpRecognize;

    /// <summary>
    /// Models a literal used as an expression: a single number, character, string, boolean or
    /// null token.
    /// </summary>
    internal class LiteralExpression : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, ILiteral
    {
        /// <summary>
        /// Held as object and cast on every read.
        /// </summary>
        private object literalToken;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LiteralExpression()
        {
        }

        public IToken LiteralToken
        {
            get
            {
                return (IToken) this.literalToken;
            }
            internal set
            {
                this.literalToken = value;
            }
        }

        public object Value
        {
            get
            {
                return this.literalToken == null ? null : ((IToken) this.literalToken).GetValue();
            }
            set
            {
                // SetToken replaces the old literal token with the one CreateToken returns.
                this.literalToken = SetToken(this.literalToken, CreateToken(value));
            }
        }

        /// <summary>
        /// The token of a literal built in code: a string, char or real literal token, a
        /// true, false or null token, or an integer literal of the invariant digits.
        /// </summary>
        private static IToken CreateToken(object value)
        {
            // The checks run from the specific kinds down, and whatever is left over is treated as
            // an integer.
            if (value is string)
            {
                return new App.Syntax.Literals.StringLiteralToken((string) value);
            }
            if (value is char)
            {
                return new Tokens.CharLiteralToken((char) value);
            }
            // All three floating and decimal kinds share one real literal token, so 1.5f, 1.5 and
            // 1.5m all land here.
            if (value is float || value is double || value is decimal)
            {
                return new Literals.RealLiteralToken(value);
            }
            if (value is bool)
            {
                return new App.Tokens.TypedToken((bool) value ? TokenType.True : TokenType.False);
            }
            // A null value matches none of the type tests above, so it reaches this check and
            // becomes the null keyword.
            if (value == null)
            {
                return new App.Tokens.TypedToken(TokenType.Null);
            }
            // For 42 this makes an integer literal token with the text "42" and the boxed 42 as
            // its value. The invariant culture keeps the text independent of the current culture.
            // A value that is not IFormattable throws InvalidCastException here.
            return new App.Tokens.TypedToken(TokenType.IntegerLiteral, ((System.IFormattable) value).ToString(null, System.Globalization.CultureInfo.InvariantCulture), value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast chooses the Visit overload for a literal.
            visitor.Visit((ILiteral) this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.literalToken != null)
            {
                ((IToken) this.literalToken).Accept(visitor);
            }
        }
    }
}
