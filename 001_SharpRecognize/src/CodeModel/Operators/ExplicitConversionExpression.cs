/*
 * Models the declarator of an explicit conversion operator. It holds the explicit and operator
 * keywords, the target type, and then a parenthesised operand type and operand name. The operand
 * name is kept as an Identifier token, and the Operand property exposes it as a string. Accept
 * presents the node to visitors as an IExplicitConversionOperatorDeclarator. VisitChildNodes walks
 * the parts in source order. ResetState supplies the four fixed tokens for a node built in code.
 */
using CodeModel.Nodes;
using SharpRecognize;
using System;

namespace CodeModel.Operators {
    class ExplicitConversionExpression : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IConversionOperatorDeclarator, IExplicitConversionOperatorDeclarator, IOperatorDeclarator, ITokenOwner {
        private IToken __explicitToken;
        public IToken ExplicitToken {
            get { return this.__explicitToken; }
            internal set { this.__explicitToken = value; }
        }

        private IToken __operatorToken;
        public IToken OperatorToken {
            get { return this.__operatorToken; }
            internal set { this.__operatorToken = value; }
        }

        /// <summary>
        /// The target type, which follows the operator keyword and is visited before the left
        /// parenthesis.
        /// </summary>
        private IType __type;
        public IType Type {
            get { return this.__type; }
            set { this.__type = SetNode( this.__type, value ); }
        }

        private IToken __leftParenthesisToken;
        public IToken LeftParenthesisToken {
            get { return this.__leftParenthesisToken; }
            internal set { this.__leftParenthesisToken = value; }
        }

        /// <summary>
        /// The type of the single operand inside the parentheses.
        /// </summary>
        private IType __operandType;
        public IType OperandType {
            get { return this.__operandType; }
            set { this.__operandType = SetNode( this.__operandType, value ); }
        }

        /// <summary>
        /// The operand's name token; Operand reads and writes it as text.
        /// </summary>
        private IToken __operandToken;
        public IToken OperandToken {
            get { return this.__operandToken; }
            internal set { this.__operandToken = value; }
        }

        private IToken __rightParenthesisToken;
        public IToken RightParenthesisToken {
            get { return this.__rightParenthesisToken; }
            internal set { this.__rightParenthesisToken = value; }
        }

        /// <summary>
        /// The setter always wraps the value in a new Identifier token, null included, so assigning
        /// null does not remove the token.
        /// </summary>
        public string Operand {
            get { return this.__operandToken == null ? null : this.__operandToken.GetValue().ToString(); }
            set { this.__operandToken = SetToken( this.__operandToken, new App.Tokens.TypedToken( TokenType.Identifier, value ) ); }
        }

        /// <summary>
        /// The cast selects the visitor's overload for IExplicitConversionOperatorDeclarator.
        /// </summary>
        public override void Accept( ICodeModelVisitor visitor ) {
            visitor.Visit( (IExplicitConversionOperatorDeclarator)this );
        }

        /// <summary>
        /// Order is explicit, operator, target type, left parenthesis, operand type, operand name,
        /// right parenthesis; null parts are skipped.
        /// </summary>
        public override void VisitChildNodes( ICodeModelVisitor visitor ) {
            if(( this.__explicitToken != null ))
                this.__explicitToken.Accept( visitor );
            if(( this.__operatorToken != null ))
                this.__operatorToken.Accept( visitor );
            if(( this.__type != null ))
                this.__type.Accept( visitor );
            if(( this.__leftParenthesisToken != null ))
                this.__leftParenthesisToken.Accept( visitor );
            if( this.__operandType != null ) {
                this.__operandType.Accept( visitor );
            }
            if(( this.__operandToken != null ))
                this.__operandToken.Accept( visitor );
            if(( this.__rightParenthesisToken != null ))
                this.__rightParenthesisToken.Accept( visitor );
        }

        /// <summary>
        /// Type, OperandType and Operand are left as they are, so a node built in code gets only
        /// its keywords and parentheses from here.
        /// </summary>
        internal override void ResetState() {
            this.__explicitToken = SetToken( this.__explicitToken, new App.Tokens.TypedToken( TokenType.Explicit ) );
            this.__operatorToken = SetToken( this.__operatorToken, new App.Tokens.TypedToken( TokenType.Operator ) );
            this.__leftParenthesisToken = SetToken( this.__leftParenthesisToken, new App.Tokens.TypedToken( TokenType.LeftParenthesis ) );
            this.__rightParenthesisToken = SetToken( this.__rightParenthesisToken, new App.Tokens.TypedToken( TokenType.RightParenthesis ) );
        }
    }
}
