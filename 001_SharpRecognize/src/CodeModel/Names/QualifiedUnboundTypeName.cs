/*
 * Models a qualified unbound type name such as "Outer.Inner<,>" as a qualifier node, a dot token,
 * an identifier token and an optional generic dimension specifier node. Child nodes go through
 * SetNode, while the tokens use internal setters. The Identifier property turns text into an
 * Identifier token and reads the token's value back as text. Accept hands the node to the
 * visitor's IQualifiedUnboundTypeName1 overload. VisitChildNodes then walks the four parts in
 * source order and skips any part that is null.
 */
namespace CodeModel.Names
{
    using CodeModel.Nodes;
    
    internal class QualifiedUnboundTypeName : CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IQualifiedUnboundTypeName1, SharpRecognize.ITokenOwner, SharpRecognize.IUnboundTypeName
    {
        
        /// <summary>
        /// The part to the left of the dot, typed as a namespace-or-type name such as a
        /// SimpleTypeName.
        /// </summary>
        private object qualifier;
        
        private object dotToken;
        
        private object identifierToken;
        
        /// <summary>
        /// The "&lt;,&gt;" part; it stays null unless it is set, and VisitChildNodes then skips it.
        /// </summary>
        private object genericDimensionSpecifier;
        
        public SharpRecognize.INamespaceOrTypeName Qualifier
        {
            get
            {
                return ((SharpRecognize.INamespaceOrTypeName)(this.qualifier));
            }
            set
            {
                this.qualifier = this.SetNode(this.qualifier, value);
            }
        }
        
        public SharpRecognize.IToken DotToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.dotToken));
            }
            internal set
            {
                this.dotToken = value;
            }
        }
        
        public SharpRecognize.IToken IdentifierToken
        {
            get
            {
                return ((SharpRecognize.IToken)(this.identifierToken));
            }
            internal set
            {
                this.identifierToken = value;
            }
        }
        
        public SharpRecognize.IGenericDimensionSpecifier GenericDimensionSpecifier
        {
            get
            {
                return ((SharpRecognize.IGenericDimensionSpecifier)(this.genericDimensionSpecifier));
            }
            set
            {
                this.genericDimensionSpecifier = this.SetNode(this.genericDimensionSpecifier, value);
            }
        }
        
        public string Identifier
        {
            get
            {
                // Without an identifier token the name reads as null; otherwise the token's value
                // is turned into a string with ToString.
                if ((this.identifierToken == null))
                {
                    return null;
                }
                return GetIdentifierValue(this.identifierToken).ToString();
            }
            set
            {
                // Setting null hands SetToken a null token instead of building one. Any other text
                // becomes a new Identifier token, so "Inner" gives an Identifier token that
                // carries "Inner".
                this.identifierToken = this.SetToken(this.identifierToken, value == null ? null : new global::App.Tokens.TypedToken(SharpRecognize.TokenType.Identifier, value));
            }
        }
        
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            VisitName(visitor, this);
        }
        
        /// <summary>
        /// A node made in code gets its dot as a constructed token.
        /// </summary>
        internal override void ResetState()
        {
            // Only the dot is filled in here. The identifier comes from the Identifier setter, and
            // the qualifier and specifier come from their node setters.
            this.dotToken = this.SetToken(this.dotToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.Dot));
        }

        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            // The order is qualifier, dot, identifier, specifier, so for "A.B<,>" a visitor meets
            // "A", ".", "B" and then "<,>".
            if ((this.qualifier != null))
            {
                AcceptNode(this.qualifier, visitor);
            }
            if ((this.dotToken != null))
            {
                AcceptToken(this.dotToken, visitor);
            }
            if ((this.identifierToken != null))
            {
                AcceptToken(this.identifierToken, visitor);
            }
            if ((this.genericDimensionSpecifier != null))
            {
                AcceptNode(this.genericDimensionSpecifier, visitor);
            }
        }

        /// <summary>
        /// Reads the raw value of a token held as object; Identifier then converts it to text.
        /// </summary>
        internal static object GetIdentifierValue(object token)
        {
            return ((SharpRecognize.IToken)(token)).GetValue();
        }

        internal static void VisitName(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)(visitor)).Visit(((SharpRecognize.IQualifiedUnboundTypeName1)(node)));
        }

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
