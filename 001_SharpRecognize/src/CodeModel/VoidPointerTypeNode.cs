/*
 * Models a pointer-to-void type as two tokens, the void keyword and the asterisk, which are stored
 * untyped and cast to IToken on read. Accept sends the visitor to its IVoidPointerType overload,
 * VisitChildNodes walks the void token and then the asterisk, and ResetState reassigns both fields
 * through SetToken.
 */
namespace CodeModel
{
    using SharpRecognize;
    using System.Runtime.CompilerServices;

    internal class VoidPointerTypeNode : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ILocalVariableType, IPointerType, IReturnType, ITokenOwner, IType, IVoidPointerType
    {
        /// <summary>
        /// Both fields are typed object, so a value that is not an IToken fails only when a getter
        /// or VisitChildNodes casts it.
        /// </summary>
        private object voidToken;
        private object asteriskToken;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VoidPointerTypeNode() : base()
        {
        }

        public IToken VoidToken
        {
            get
            {
                return (IToken) this.voidToken;
            }
            internal set
            {
                this.voidToken = value;
            }
        }

        public IToken AsteriskToken
        {
            get
            {
                return (IToken) this.asteriskToken;
            }
            internal set
            {
                this.asteriskToken = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IVoidPointerType) this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // The null checks skip any token not yet set, so a partly built node can still be
            // walked.
            if (this.voidToken != null)
            {
                ((IToken) this.voidToken).Accept(visitor);
            }
            if (this.asteriskToken != null)
            {
                ((IToken) this.asteriskToken).Accept(visitor);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // SetToken gets the current value along with a fresh TypedToken of the matching kind,
            // and its result replaces the field.
            this.voidToken = SetToken(this.voidToken, new global::App.Tokens.TypedToken(TokenType.Void));
            this.asteriskToken = SetToken(this.asteriskToken, new global::App.Tokens.TypedToken(TokenType.Asterisk));
        }
    }
}
