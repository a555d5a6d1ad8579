/*
 * Represents a C# params parameter in the code model as four parts: attribute sections, the params
 * keyword token, the array type and the name token. Node and token setters pass through the base
 * class helpers SetNodes, SetNode and SetToken rather than assigning directly, while the two token
 * properties with internal setters assign the field directly. VisitChildNodes walks the parts in
 * their source order, and ResetState puts back a fresh params keyword token.
 */
namespace CodeModel
{
    using System;
    using SharpRecognize;
    using SharpRecognize.Implementation;
    
    internal class ParameterArray : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IParameterArray, ITokenOwner
    {
        private CodeModelNodes<IAttributeSection> attributesField;
        private IToken paramsTokenField;
        private IArrayType typeField;
        private IToken identifierTokenField;
        
        public ICodeModelNodes<IAttributeSection> Attributes
        {
            get
            {
                return attributesField;
            }
            set
            {
                attributesField = this.SetNodes(attributesField, value);
            }
        }

        public IToken ParamsToken
        {
            get
            {
                return paramsTokenField;
            }
            internal set
            {
                paramsTokenField = value;
            }
        }

        public IArrayType Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = this.SetNode(typeField, value);
            }
        }

        public IToken IdentifierToken
        {
            get
            {
                return identifierTokenField;
            }
            internal set
            {
                identifierTokenField = value;
            }
        }

        public string Identifier
        {
            get
            {
                // A missing name token reads as null rather than an empty string; otherwise the
                // token's value is turned into text.
                return identifierTokenField == null ? null : identifierTokenField.GetValue().ToString();
            }
            set
            {
                // Assigning null clears the name token; any other string is wrapped in a new
                // Identifier-typed token, so callers never build tokens themselves.
                identifierTokenField = this.SetToken(identifierTokenField, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }
        
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast makes overload resolution pick the visitor's IParameterArray overload
            // instead of a more general one.
            visitor.Visit((IParameterArray)this);
        }
        
        /// <summary>
        /// Children are visited in the order they appear in source, attributes to name, and any
        /// part still null is skipped.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if ((this.attributesField != null))
            {
                this.attributesField.Accept(visitor);
            }
            if ((this.paramsTokenField != null))
            {
                this.paramsTokenField.Accept(visitor);
            }
            if ((this.typeField != null))
            {
                this.typeField.Accept(visitor);
            }
            if ((this.identifierTokenField != null))
            {
                this.identifierTokenField.Accept(visitor);
            }
        }

        internal override void ResetState()
        {
            // The keyword token is replaced rather than cleared, so after a reset the node always
            // has a params token.
            this.paramsTokenField = this.SetToken(this.paramsTokenField, new App.Tokens.TypedToken(TokenType.Params));
        }
    }
}
