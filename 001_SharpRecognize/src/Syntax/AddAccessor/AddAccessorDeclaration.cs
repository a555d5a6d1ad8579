/*
 * Models an add accessor as a code-model node with optional attribute sections, the add keyword
 * token and a body block. Visitors enter through Accept, which dispatches on the add-accessor
 * interface. They then walk the children through VisitChildNodes in source order. ResetState
 * supplies a fresh add keyword token, so a node built in code gets its keyword without setting it
 * by hand.
 */
namespace Syntax.AddAccessor {
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using CodeModel.Nodes;
    
    
    /// <summary>Property - Accessor - Add Accessor Declaration</summary>
    internal class AddAccessorDeclaration : CodeModelNodeBase, SharpRecognize.IAddAccessorDeclaration, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.ITokenOwner {
        
        private SharpRecognize.ICodeModelNodes<SharpRecognize.IAttributeSection> attributes;
        
        private SharpRecognize.IToken addToken;
        
        private SharpRecognize.ICodeModelNode block;
        
        public SharpRecognize.ICodeModelNodes<SharpRecognize.IAttributeSection> Attributes {
            get {
                return ((this.attributes));
            }
            set {
                // The old and new collections both go to SetNodes, and only its result is stored,
                // so assignments should go through this setter rather than the field.
                this.attributes = this.SetNodes(this.attributes, value);
            }
        }
        
        public SharpRecognize.IToken AddToken {
            get {
                return ((this.addToken));
            }
            internal set {
                this.addToken = value;
            }
        }
        
        public SharpRecognize.IBlock Block {
            get {
                return ((SharpRecognize.IBlock)(this.block));
            }
            set {
                this.block = this.SetNode(this.block, value);
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor) {
            visitor.Visit((SharpRecognize.IAddAccessorDeclaration)this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor) {
            // Null children are skipped. The attribute collection is cast to the concrete
            // CodeModelNodes type to reach Accept, so a collection of any other type throws
            // InvalidCastException here.
            if ((this.attributes != null)) {
                ((SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.IAttributeSection>)(this.attributes)).Accept(visitor);
            }
            if ((this.addToken != null)) {
                this.addToken.Accept(visitor);
            }
            if ((this.block != null)) {
                this.block.Accept(visitor);
            }
        }
        
        internal override void ResetState() {
            // Only the keyword token is rebuilt; attributes and block are left untouched.
            this.addToken = this.SetToken(this.addToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Add));
        }
    }
}
