/*
 * Models a member access whose left side is a built-in type keyword (for example int, then a dot,
 * a name and optional type arguments) as a node in the code model tree. The type keyword lives in
 * a child node, which either the PredefinedType setter creates or BindPredefinedTypeToken hands
 * in. The dot and identifier are plain tokens. All parts are stored as object and cast through
 * small static helpers on each access. A visitor reaches the node through Accept and walks its
 * parts in source order through VisitChildNodes.
 */
namespace CodeModel
{
    /// <summary>
    /// Implementing this chain of expression interfaces lets the same node be passed wherever any
    /// of them is expected, from a full expression down to a primary expression, argument,
    /// initializer or resource acquisition.
    /// </summary>
    internal class PredefinedTypeMemberAccess : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IAdditiveExpression, SharpRecognize.IAndExpression, SharpRecognize.IAnonymousFunctionBody, SharpRecognize.IArgument, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IConditionalAndExpression, SharpRecognize.IConditionalExpression, SharpRecognize.IConditionalOrExpression, SharpRecognize.IElementInitializer, SharpRecognize.IEqualityExpression, SharpRecognize.IExclusiveOrExpression, SharpRecognize.IExpression, SharpRecognize.IInclusiveOrExpression, SharpRecognize.IInitializerValue, SharpRecognize.ILocalVariableInitializer, SharpRecognize.IMemberAccess, SharpRecognize.IMemberDeclarator, SharpRecognize.IMultiplicativeExpression, SharpRecognize.INonAssignmentExpression, SharpRecognize.INullCoalescingExpression, SharpRecognize.IPredefinedTypeMemberAccess, SharpRecognize.IPrimaryExpression, SharpRecognize.IPrimaryNoArrayCreationExpression, SharpRecognize.IRelationalExpression, SharpRecognize.IResourceAcquisition, SharpRecognize.IShiftExpression, SharpRecognize.ITokenOwner, SharpRecognize.IUnaryExpression, SharpRecognize.IVariableInitializer
    {
        /// <summary>
        /// Child node for the type keyword, read through IPredefinedTypeNode casts; null until the
        /// setter or BindPredefinedTypeToken fills it.
        /// </summary>
        private object predefinedTypeNode;
        private object dotToken;
        private object identifierToken;
        /// <summary>
        /// Optional generic arguments after the identifier, only replaced through SetNode in the
        /// TypeArgumentList setter.
        /// </summary>
        private object typeArgumentList;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PredefinedTypeMemberAccess()
        {
        }
        static PredefinedTypeMemberAccess()
        {
        }
        /// <summary>
        /// Returns the keyword token held inside the type node, or null when no type node is set,
        /// so it also tells whether a type exists at all.
        /// </summary>
        public SharpRecognize.IToken PredefinedTypeToken
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (predefinedTypeNode == null)
                {
                    return null;
                }
                return (SharpRecognize.IToken)ExtractToken(predefinedTypeNode);
            }
        }
        /// <summary>
        /// Stores the given type node as is, without resetting it or giving it a parent, unlike the
        /// PredefinedType setter. When the node is a NodeBuilder, the kind the setter builds for
        /// Void, error 1525 is reported at that node's own token with the localized message. Every
        /// other kind passes silently, and a null node clears the type and reports nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void BindPredefinedTypeToken(PredefinedTypes.IPredefinedTypeNode node, Reporting.ErrorReporter errors)
        {
            predefinedTypeNode = node;
            if (predefinedTypeNode == null)
            {
                return;
            }
            if (predefinedTypeNode is PredefinedTypes.NodeBuilder)
            {
                object[] arguments = new object[1];
                arguments[0] = StringDecoder.DecodeBase64Text("");
                errors.ReportTokenError(1525, (SharpRecognize.IToken)ExtractToken(predefinedTypeNode), (string)GetErrorMessage(), arguments);
            }
        }
        /// <summary>
        /// The setter is internal and stores the token directly, without SetToken, so outside code
        /// can only read it.
        /// </summary>
        public SharpRecognize.IToken DotToken
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (SharpRecognize.IToken)dotToken;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                dotToken = value;
            }
        }
        public SharpRecognize.IToken IdentifierToken
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (SharpRecognize.IToken)identifierToken;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                identifierToken = value;
            }
        }
        /// <summary>
        /// The setter hands both the old and new lists to SetNode and keeps whatever SetNode
        /// returns.
        /// </summary>
        public SharpRecognize.ITypeArgumentList TypeArgumentList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (SharpRecognize.ITypeArgumentList)typeArgumentList;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                typeArgumentList = SetNode(typeArgumentList, value);
            }
        }
        /// <summary>
        /// With no type node an unset type reads as Bool, so check PredefinedTypeToken for null to
        /// tell an unset type from a real bool.
        /// </summary>
        public SharpRecognize.PredefinedType PredefinedType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (predefinedTypeNode == null)
                {
                    return SharpRecognize.PredefinedType.Bool;
                }
                return GetPredefinedTypeKind(predefinedTypeNode);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Returns early only when a node exists and already has the asked kind. With no
                // node, even setting Bool builds a fresh BoolNode, because the getter would report
                // Bool for the empty case as well.
                if (predefinedTypeNode != null && value == PredefinedType)
                {
                    return;
                }
                CodeModel.Nodes.CodeModelNodeBase node;
                // Each enum value gets a fresh node of its own kind, and Void gets a NodeBuilder.
                // Any value outside these cases leaves node null.
                switch (value)
                {
                    case SharpRecognize.PredefinedType.Bool:
                        node = new PredefinedTypes.BoolNode();
                        break;
                    case SharpRecognize.PredefinedType.Byte:
                        node = new PredefinedTypes.ByteNode();
                        break;
                    case SharpRecognize.PredefinedType.Char:
                        node = new PredefinedTypes.CharNode();
                        break;
                    case SharpRecognize.PredefinedType.Decimal:
                        node = new PredefinedTypes.DecimalNode();
                        break;
                    case SharpRecognize.PredefinedType.Double:
                        node = new PredefinedTypes.DoubleNode();
                        break;
                    case SharpRecognize.PredefinedType.Float:
                        node = new PredefinedTypes.FloatNode();
                        break;
                    case SharpRecognize.PredefinedType.Int:
                        node = new PredefinedTypes.IntNode();
                        break;
                    case SharpRecognize.PredefinedType.Long:
                        node = new PredefinedTypes.LongNode();
                        break;
                    case SharpRecognize.PredefinedType.Object:
                        node = new PredefinedTypes.ObjectNode();
                        break;
                    case SharpRecognize.PredefinedType.Sbyte:
                        node = new PredefinedTypes.SbyteNode();
                        break;
                    case SharpRecognize.PredefinedType.Short:
                        node = new PredefinedTypes.ShortNode();
                        break;
                    case SharpRecognize.PredefinedType.String:
                        node = new PredefinedTypes.StringNode();
                        break;
                    case SharpRecognize.PredefinedType.Uint:
                        node = new PredefinedTypes.UintNode();
                        break;
                    case SharpRecognize.PredefinedType.Ulong:
                        node = new PredefinedTypes.UlongNode();
                        break;
                    case SharpRecognize.PredefinedType.Ushort:
                        node = new PredefinedTypes.UshortNode();
                        break;
                    case SharpRecognize.PredefinedType.Void:
                        node = new PredefinedTypes.NodeBuilder();
                        break;
                    default:
                        node = null;
                        break;
                }
                // A new node is reset first and then parented to this access; a null node skips
                // both steps.
                if (node != null)
                {
                    DetachNode(node);
                    SetParentNode(node, this);
                }
                // The as cast keeps the node only if it implements IPredefinedTypeNode; for the
                // default case it is null, so an unknown value clears the type. MarkModified runs
                // in every path past the early return.
                predefinedTypeNode = node as PredefinedTypes.IPredefinedTypeNode;
                MarkModified();
            }
        }
        /// <summary>
        /// The getter turns the token's value into text. The setter wraps the string in a new
        /// Identifier token, and null removes the token.
        /// </summary>
        public string Identifier
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (identifierToken == null)
                {
                    return null;
                }
                return GetTokenValue(identifierToken).ToString();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                identifierToken = SetToken(identifierToken, value == null ? null : new App.Tokens.TypedToken(SharpRecognize.TokenType.Identifier, value));
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            // Calls the visitor's overload for IPredefinedTypeMemberAccess, so visitors can treat
            // this node apart from other expressions.
            VisitPredefinedTypeMemberAccess(visitor, this);
        }
        /// <summary>
        /// A node made in code gets its dot as a constructed token; the type keyword comes with
        /// PredefinedType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the dot is rebuilt here; the type node, identifier and type arguments keep what
            // they held.
            dotToken = SetToken(dotToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Dot));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            // Parts are visited in source order (type keyword, dot, identifier, type arguments),
            // and each missing part is skipped.
            if (predefinedTypeNode != null)
            {
                AcceptNode(predefinedTypeNode, visitor);
            }
            if (dotToken != null)
            {
                AcceptToken(dotToken, visitor);
            }
            if (identifierToken != null)
            {
                AcceptToken(identifierToken, visitor);
            }
            if (typeArgumentList != null)
            {
                AcceptNode(typeArgumentList, visitor);
            }
        }
        /// <summary>
        /// This and the helpers below take object and cast to the needed interface, so a value of
        /// the wrong type fails with InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExtractToken(object node)
        {
            return ((PredefinedTypes.IPredefinedTypeNode)node).Token;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetErrorMessage()
        {
            // The same localized resource string is used as the message for every error
            // BindPredefinedTypeToken reports.
            return SharpRecognize.Properties.Resources.LocalizedString096();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SharpRecognize.PredefinedType GetPredefinedTypeKind(object node)
        {
            return ((PredefinedTypes.IPredefinedTypeNode)node).PredefinedType;
        }
        /// <summary>
        /// It only calls ResetState on the node; the parent link is set separately by
        /// SetParentNode, and the setter calls them in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DetachNode(object node)
        {
            ((CodeModel.Nodes.CodeModelNodeBase)node).ResetState();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParentNode(object node, object parent)
        {
            ((CodeModel.Nodes.CodeModelNodeBase)node).ParentNode = (SharpRecognize.ICodeModelNodeOwner)parent;
        }
        /// <summary>
        /// Returns the raw value of the token; Identifier turns it into text with ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTokenValue(object token)
        {
            return ((SharpRecognize.IToken)token).GetValue();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VisitPredefinedTypeMemberAccess(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IPredefinedTypeMemberAccess)node);
        }
        /// <summary>
        /// Used for both the type node and the type argument list, each dispatched through the
        /// ICodeModelNode interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptNode(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }
        /// <summary>
        /// The dot and identifier tokens dispatch the visitor themselves through IToken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }
    }
}
