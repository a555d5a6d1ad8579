/*
 * Models the colon and integral type that give an enumeration its underlying type, which are
 * visited in that order with any null part skipped.
 */
using SharpRecognize;

namespace Declarations
{
    /// <summary>
    /// The underlying type of an enumeration: ":" and an integral type.
    /// </summary>
    internal class EnumBase : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IEnumBase, ITokenOwner
    {
        private IToken _colonToken;
        private IIntegralType _type;
        
        public EnumBase() 
        {
        }
        
        public IToken ColonToken {
            get { return _colonToken; }
            internal set { _colonToken = value; }
        }
        
        public IIntegralType Type {
            get { return _type; }
            // Only the type goes through SetNode, while the colon token is stored directly by its
            // internal setter.
            set { _type = SetNode(_type, value); }
        }
        
        public override void Accept(ICodeModelVisitor visitor) {
            visitor.Visit((IEnumBase) this);
        }
        
        public override void VisitChildNodes(ICodeModelVisitor visitor) {
            if (ColonToken != null) {
                ColonToken.Accept(visitor);
            }
            if (Type != null) {
                Type.Accept(visitor);
            }
        }
        
        internal override void ResetState() {
            // Installs a new Colon token through SetToken and leaves the type as it is.
            _colonToken = SetToken(_colonToken, new App.Tokens.TypedToken(TokenType.Colon));
        }
    }
}
