/*
 * Models the body of an interface declaration: a left brace, a collection of interface member
 * declarations and a right brace. The declaration collection is set through the base class
 * SetNodes, and the brace tokens are set directly. ResetState gives the node fresh brace tokens.
 * VisitChildNodes visits the left brace, then the declarations, then the right brace.
 */
using SharpRecognize;

namespace InterfaceBodies
{
    internal class InterfaceBody : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IInterfaceBody, ITokenOwner
    {
        private IToken _leftBraceToken;
        private ICodeModelNodes<IInterfaceMemberDeclaration> _declarations;
        private IToken _rightBraceToken;
        
        public InterfaceBody() 
        {
        }
        
        public IToken LeftBraceToken {
            get { return _leftBraceToken; }
            internal set { _leftBraceToken = value; }
        }
        
        public ICodeModelNodes<IInterfaceMemberDeclaration> Declarations {
            get { return _declarations; }
            set { _declarations = SetNodes(_declarations, value); }
        }
        
        public IToken RightBraceToken {
            get { return _rightBraceToken; }
            internal set { _rightBraceToken = value; }
        }
        
        public override void Accept(ICodeModelVisitor visitor) {
            visitor.Visit((IInterfaceBody) this);
        }
        
        public override void VisitChildNodes(ICodeModelVisitor visitor) {
            if (LeftBraceToken != null) {
                LeftBraceToken.Accept(visitor);
            }
            // Declarations is cast to the concrete CodeModelNodes type so its Accept can be
            // called. Any other ICodeModelNodes implementation here would throw
            // InvalidCastException.
            if (Declarations != null) {
                ((SharpRecognize.Implementation.CodeModelNodes<IInterfaceMemberDeclaration>) Declarations).Accept(visitor);
            }
            if (RightBraceToken != null) {
                RightBraceToken.Accept(visitor);
            }
        }
        
        internal override void ResetState() {
            _leftBraceToken = SetToken(_leftBraceToken, new App.Tokens.TypedToken(TokenType.LeftBrace));
            _rightBraceToken = SetToken(_rightBraceToken, new App.Tokens.TypedToken(TokenType.RightBrace));
        }
    }
}
