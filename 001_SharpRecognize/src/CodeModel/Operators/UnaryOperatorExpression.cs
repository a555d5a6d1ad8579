/*
 * Models an overloaded unary operator declarator, such as "Money operator -(Money m)", as seven
 * parts: the return type node, the operator keyword, the operator symbol, the two parentheses, the
 * operand's type node and the operand's name. Type and OperandType go through SetNode, and the
 * tokens use internal setters. UnaryOperator and GetOperatorTokenType map between token types and
 * OverloadableUnaryOperator in opposite directions, so each of the eight operators the getter
 * names reads back as it was set. Operand does the same job for the parameter name as text. Accept
 * hands the node to the visitor's IUnaryOperatorDeclarator overload, and VisitChildNodes walks the
 * parts in source order.
 */
namespace CodeModel.Operators
{
    using CodeModel.Nodes;
    
    internal class UnaryOperatorExpression : CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IOperatorDeclarator, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryOperatorDeclarator
    {
        
        /// <summary>
        /// The operator's return type, written before the operator keyword.
        /// </summary>
        private object type;
        
        private object operatorToken;
        
        /// <summary>
        /// The symbol token, whose type UnaryOperator maps to an enum value. It is separate from
        /// operatorToken, which holds the operator keyword.
        /// </summary>
        private object unaryOperatorToken;
        
        private object leftParenthesisToken;
        
        /// <summary>
        /// The type of the single parameter; operandToken holds that parameter's name.
        /// </summary>
        private object operandType;
        
        private object operandToken;
        
        /// <summary>
        /// The closing parenthesis after the operand name; ResetState fills it in together with the
        /// opening one.
        /// </summary>
        private object rightParenthesisToken;
        
        public SharpRecognize.IType Type
        {
            get
            {
                return ((SharpRecognize.IType)(this.type));
            }
            set
            {
                this.type = this.SetNode(this.type, value);
            }
        }
        
        /// <summary>
        /// The operator keyword token; UnaryOperator does not read it.
        /// </summary>
        public SharpRecognize.IToken OperatorToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.operatorToken));
            }
            internal set
            {
                this.operatorToken = value;
            }
        }
        
        public SharpRecognize.IToken UnaryOperatorToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.unaryOperatorToken));
            }
            internal set
            {
                this.unaryOperatorToken = value;
            }
        }
        
        public SharpRecognize.IToken LeftParenthesisToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.leftParenthesisToken));
            }
            internal set
            {
                this.leftParenthesisToken = value;
            }
        }
        
        public SharpRecognize.IType OperandType
        {
            get
            {
                return ((SharpRecognize.IType)(this.operandType));
            }
            set
            {
                this.operandType = this.SetNode(this.operandType, value);
            }
        }
        
        public SharpRecognize.IToken OperandToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.operandToken));
            }
            internal set
            {
                this.operandToken = value;
            }
        }
        
        public SharpRecognize.IToken RightParenthesisToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.rightParenthesisToken));
            }
            internal set
            {
                this.rightParenthesisToken = value;
            }
        }
        
        public SharpRecognize.OverloadableUnaryOperator UnaryOperator
        {
            get
            {
                // With no symbol token the operator reads as Plus, the same value ResetState gives
                // it.
                if ((this.unaryOperatorToken == null))
                {
                    return SharpRecognize.OverloadableUnaryOperator.Plus;
                }
                // The mapping goes by token type only. A Minus token gives Minus, and a token of
                // any type outside these eight cases also falls back to Plus.
                switch (GetTokenType(this.unaryOperatorToken))
                {
                    case SharpRecognize.TokenType.Plus:
                        return SharpRecognize.OverloadableUnaryOperator.Plus;
                    case SharpRecognize.TokenType.Minus:
                        return SharpRecognize.OverloadableUnaryOperator.Minus;
                    case SharpRecognize.TokenType.ConditionalNot:
                        return SharpRecognize.OverloadableUnaryOperator.ConditionalNot;
                    case SharpRecognize.TokenType.Not:
                        return SharpRecognize.OverloadableUnaryOperator.Not;
                    case SharpRecognize.TokenType.Inc:
                        return SharpRecognize.OverloadableUnaryOperator.Inc;
                    case SharpRecognize.TokenType.Dec:
                        return SharpRecognize.OverloadableUnaryOperator.Dec;
                    case SharpRecognize.TokenType.True:
                        return SharpRecognize.OverloadableUnaryOperator.True;
                    case SharpRecognize.TokenType.False:
                        return SharpRecognize.OverloadableUnaryOperator.False;
                    default:
                        return SharpRecognize.OverloadableUnaryOperator.Plus;
                }
            }
            set
            {
                // GetOperatorTokenType picks the token type, so Inc gives an Inc token. The new
                // token goes through SetToken, and its result is stored.
                this.unaryOperatorToken = this.SetToken(this.unaryOperatorToken, new App.Tokens.TypedToken(GetOperatorTokenType(value)));
            }
        }
        
        public string Operand
        {
            get
            {
                // Without an operand token the name reads as null; otherwise the token's value is
                // converted with ToString.
                if ((this.operandToken == null))
                {
                    return null;
                }
                return GetTokenValue(this.operandToken).ToString();
            }
            set
            {
                // Builds an Identifier token from the given text, null included, and stores what
                // SetToken returns.
                this.operandToken = this.SetToken(this.operandToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Identifier, value));
            }
        }
        
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            VisitNode(visitor, this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            // Visiting follows declaration order. For "Money operator -(Money m)" a visitor meets
            // "Money", "operator", "-", "(", "Money", "m" and ")", and any part that is null is
            // skipped.
            if ((this.type != null))
            {
                AcceptNode(this.type, visitor);
            }
            if ((this.operatorToken != null))
            {
                AcceptToken(this.operatorToken, visitor);
            }
            if ((this.unaryOperatorToken != null))
            {
                AcceptToken(this.unaryOperatorToken, visitor);
            }
            if ((this.leftParenthesisToken != null))
            {
                AcceptToken(this.leftParenthesisToken, visitor);
            }
            if ((this.operandType != null))
            {
                AcceptNode(this.operandType, visitor);
            }
            if ((this.operandToken != null))
            {
                AcceptToken(this.operandToken, visitor);
            }
            if ((this.rightParenthesisToken != null))
            {
                AcceptToken(this.rightParenthesisToken, visitor);
            }
        }

        /// <summary>
        /// The token of an operator node built in code; the operator itself starts as "+", the
        /// value UnaryOperator reports while there is no operator token.
        /// </summary>
        internal override void ResetState()
        {
            // Type, operandType and operandToken are left alone here; they come from the caller
            // through their setters.
            this.operatorToken = this.SetToken(this.operatorToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Operator));
            this.unaryOperatorToken = this.SetToken(this.unaryOperatorToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Plus));
            this.leftParenthesisToken = this.SetToken(this.leftParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.LeftParenthesis));
            this.rightParenthesisToken = this.SetToken(this.rightParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.RightParenthesis));
        }

        /// <summary>
        /// The inverse of the mapping in UnaryOperator.
        /// </summary>
        internal static SharpRecognize.TokenType GetOperatorTokenType(SharpRecognize.OverloadableUnaryOperator unaryOperator)
        {
            // Plus has no case of its own and reaches the default, as does any value outside the
            // listed cases, so every input yields a token type.
            switch (unaryOperator)
            {
                case SharpRecognize.OverloadableUnaryOperator.Minus:
                    return SharpRecognize.TokenType.Minus;
                case SharpRecognize.OverloadableUnaryOperator.ConditionalNot:
                    return SharpRecognize.TokenType.ConditionalNot;
                case SharpRecognize.OverloadableUnaryOperator.Not:
                    return SharpRecognize.TokenType.Not;
                case SharpRecognize.OverloadableUnaryOperator.Inc:
                    return SharpRecognize.TokenType.Inc;
                case SharpRecognize.OverloadableUnaryOperator.Dec:
                    return SharpRecognize.TokenType.Dec;
                case SharpRecognize.OverloadableUnaryOperator.True:
                    return SharpRecognize.TokenType.True;
                case SharpRecognize.OverloadableUnaryOperator.False:
                    return SharpRecognize.TokenType.False;
                default:
                    return SharpRecognize.TokenType.Plus;
            }
        }

        /// <summary>
        /// Reads the type of a token held as object; UnaryOperator switches on this value.
        /// </summary>
        internal static SharpRecognize.TokenType GetTokenType(object token)
        {
            return ((SharpRecognize.IToken)(token)).Type;
        }

        /// <summary>
        /// Reads the raw value of a token held as object; Operand turns it into text.
        /// </summary>
        internal static object GetTokenValue(object token)
        {
            return ((SharpRecognize.IToken)(token)).GetValue();
        }

        /// <summary>
        /// The cast to IUnaryOperatorDeclarator selects the visitor overload for this node kind.
        /// </summary>
        internal static void VisitNode(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)(visitor)).Visit(((SharpRecognize.IUnaryOperatorDeclarator)(node)));
        }

        /// <summary>
        /// These cast helpers let the fields stay typed as object. A stored value of another type
        /// would throw InvalidCastException here.
        /// </summary>
        internal static void AcceptNode(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)(node)).Accept(((SharpRecognize.ICodeModelVisitor)(visitor)));
        }

        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)(token)).Accept(((SharpRecognize.ICodeModelVisitor)(visitor)));
        }
    }
}
