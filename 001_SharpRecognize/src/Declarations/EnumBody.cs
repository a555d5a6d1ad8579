/*
 * Models an enumeration's braces, its member declarations and a separate trailing comma as one
 * node. VisitChildNodes walks these in source order and skips nulls, so for { A, B, } a visitor
 * meets the left brace, the members, the trailing comma and then the right brace.
 */
using SharpRecognize;
using SharpRecognize.Implementation;

namespace Declarations
{
    /// <summary>
    /// The body of an enumeration: "{", the members separated by commas, an optional trailing
    /// comma, "}".
    /// </summary>
    internal class EnumBody : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEnumBody, ITokenOwner
    {
        private IToken _leftBraceToken;
        private SeparatedCodeModelNodes<IEnumMemberDeclaration> _declarations;
        private IToken _commaToken;
        private IToken _rightBraceToken;
        
        public EnumBody() 
        {
        }
        
        public IToken LeftBraceToken {
            get { return _leftBraceToken; }
            internal set { _leftBraceToken = value; }
        }
        
        public ISeparatedCodeModelNodes<IEnumMemberDeclaration> Declarations {
            get { return _declarations; }
            // Comma is given as the separator type of the member list, while the trailing comma is
            // held separately in CommaToken.
            set { _declarations = SetSeparatedNodes(_declarations, value, TokenType.Comma); }
        }
        
        public IToken CommaToken {
            get { return _commaToken; }
            internal set { _commaToken = value; }
        }
        
        public IToken RightBraceToken {
            get { return _rightBraceToken; }
            internal set { _rightBraceToken = value; }
        }
        
        public override void Accept(ICodeModelVisitor visitor) {
            visitor.Visit((IEnumBody) this);
        }
        
        public override void VisitChildNodes(ICodeModelVisitor visitor) {
            if (LeftBraceToken != null) {
                LeftBraceToken.Accept(visitor);
            }
            if (_declarations != null) {
                _declarations.Accept(visitor);
            }
            if (CommaToken != null) {
                CommaToken.Accept(visitor);
            }
            if (RightBraceToken != null) {
                RightBraceToken.Accept(visitor);
            }
        }
        
        internal override void ResetState() {
            // Both braces are rebuilt through SetToken, and the optional trailing comma is left as
            // it is.
            _leftBraceToken = SetToken(_leftBraceToken, new App.Tokens.TypedToken(TokenType.LeftBrace));
            _rightBraceToken = SetToken(_rightBraceToken, new App.Tokens.TypedToken(TokenType.RightBrace));
        }
    }
}
