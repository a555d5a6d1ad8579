/*
 * Models a simple type name, such as "List<int>" or "Foo", as an identifier token with an optional
 * type argument list node. Identifier converts between that token and text, and TypeArgumentList
 * goes through SetNode. The class implements many type-related interfaces, so the same node can
 * fill any of those roles in the tree. Accept hands the node to the visitor's
 * ISimpleNamespaceOrTypeName overload. VisitChildNodes then visits the identifier before the type
 * arguments.
 */
namespace CodeModel.Types
{
    using CodeModel.Nodes;
    using App.Tokens;
    
    internal class SimpleTypeName : CodeModelNodeBase, SharpRecognize.IClassType, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.ILocalVariableType, SharpRecognize.INamespaceOrTypeName, SharpRecognize.IPrimaryConstraint, SharpRecognize.IReferenceType, SharpRecognize.IReturnType, SharpRecognize.ISecondaryConstraint, SharpRecognize.ISimpleNamespaceOrTypeName, SharpRecognize.IStructType, SharpRecognize.ITokenOwner, SharpRecognize.IType, SharpRecognize.ITypeParameterConstraint, SharpRecognize.IValueType
    {
        
        private object identifierToken;
        
        /// <summary>
        /// The "&lt;...&gt;" argument list; it stays null unless one is set, and VisitChildNodes
        /// then skips it.
        /// </summary>
        private object typeArgumentList;
        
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
        
        public SharpRecognize.ITypeArgumentList TypeArgumentList
        {
            get
            {
                return ((SharpRecognize.ITypeArgumentList)(this.typeArgumentList));
            }
            set
            {
                this.typeArgumentList = SetNode(this.typeArgumentList, value);
            }
        }
        
        public string Identifier
        {
            get
            {
                // Without an identifier token the name reads as null; otherwise the token's value
                // is converted with ToString.
                if ((this.identifierToken == null))
                {
                    return null;
                }
                return GetIdentifierValue(this.identifierToken).ToString();
            }
            set
            {
                // Null hands SetToken a null token. Other text becomes a new Identifier token, so
                // "List" gives an Identifier token that carries "List".
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new TypedToken(SharpRecognize.TokenType.Identifier, value));
            }
        }
        
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            VisitSimpleName(visitor, this);
        }
        
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            // The identifier comes first and the type arguments second, as in source order, so for
            // "List<int>" a visitor meets "List" and then "<int>".
            if ((this.identifierToken != null))
            {
                AcceptToken(this.identifierToken, visitor);
            }
            if ((this.typeArgumentList != null))
            {
                AcceptNode(this.typeArgumentList, visitor);
            }
        }
        
        /// <summary>
        /// There is nothing to fill in here. The only token is the identifier, which has no fixed
        /// text and is built by the Identifier setter.
        /// </summary>
        internal override void ResetState()
        {
        }

        internal static object GetIdentifierValue(object token)
        {
            return ((SharpRecognize.IToken)(token)).GetValue();
        }

        internal static void VisitSimpleName(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)(visitor)).Visit(((SharpRecognize.ISimpleNamespaceOrTypeName)(node)));
        }

        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)(token)).Accept(((SharpRecognize.ICodeModelVisitor)(visitor)));
        }

        internal static void AcceptNode(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)(node)).Accept(((SharpRecognize.ICodeModelVisitor)(visitor)));
        }
    }
}
