/*
 * Defines syntax-tree nodes for an event declared with an explicit accessor block, for one
 * declarator of a fixed statement, and for a character literal token. Each node keeps its children
 * in object-typed fields and exposes them through typed properties, with most casts and outside
 * calls routed through small static helpers at the end of each class. Public child setters go
 * through the base class's SetNode, SetNodes, SetToken or SetTokens, while the internal token
 * setters store their value directly. Visitors enter through Accept, which calls the visitor's
 * typed Visit overload, and VisitChildNodes walks the non-null children in source order.
 * ResetState replaces the keyword and punctuation tokens with freshly typed ones.
 */
namespace SyntaxModel.Events
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Documentation;
    using Parsing;
    using SharpRecognize;
    using Tokens.Lists;
    using Reporting;
    using MemberNames;
    using CodeModel.Nodes;

    /// <summary>
    /// Node for an event with a braced accessor list: attributes, modifiers, the event keyword, the
    /// event type, the member name, the braces and the accessor declarations. It implements both
    /// the class-member and struct-member interfaces, so it can sit in either kind of body.
    /// </summary>
    internal class EventDeclaration : CodeModelNodeBase, IDocumentedConstruct, IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IEventDeclaration, IExplicitEventDeclaration, IHasDocumentationComment, IStructMemberDeclaration, ITokenOwner
    {
        /// <summary>
        /// Set either by AppendToken, which stores the token as given, or by the
        /// DocumentationComment setter, which goes through SetToken.
        /// </summary>
        private object documentationCommentToken;
        /// <summary>
        /// Each child is stored as object and cast back to its interface type in the matching
        /// getter.
        /// </summary>
        private object attributes;
        private object modifierTokens;
        private object eventToken;
        private object type;
        /// <summary>
        /// Written by the Name setter through SetNode, or directly by CheckNamespaceOrTypeName.
        /// </summary>
        private object name;
        private object leftBraceToken;
        private object accessors;
        private object rightBraceToken;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EventDeclaration()
        {
        }

        public IToken DocumentationCommentToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IToken) this.documentationCommentToken;
            }
        }

        /// <summary>
        /// Replaces rather than accumulates: a second call overwrites the first token. The token is
        /// stored without SetToken, unlike in the DocumentationComment setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AppendToken(IToken token)
        {
            this.documentationCommentToken = token;
        }

        public string Construct
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Requires Name to be set, because GetIdentifier casts the value and reads
                // Identifier from it, which throws NullReferenceException on null.
                return (string) GetIdentifier(this.Name);
            }
        }

        public string DocumentationComment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // With no token there is no comment, so null is returned rather than an empty
                // string.
                if (this.documentationCommentToken == null)
                {
                    return null;
                }
                // The text comes from the token's GetValue converted with ToString, not from the
                // token's Text.
                return GetTokenValue(this.documentationCommentToken).ToString();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A null value hands null to SetToken to drop the comment; any other string is
                // wrapped in a new DocumentationComment-typed token.
                this.documentationCommentToken = SetToken(this.documentationCommentToken, value == null ? null : new App.Tokens.TypedToken(TokenType.DocumentationComment, value));
            }
        }

        public ICodeModelNodes<IAttributeSection> Attributes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (ICodeModelNodes<IAttributeSection>) this.attributes;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The list-valued counterpart of SetNode is used because attributes are a
                // collection of sections.
                this.attributes = SetNodes(this.attributes, value);
            }
        }

        public ITokens ModifierTokens
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (ITokens) this.modifierTokens;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                // Stored as given, without SetTokens; the Modifiers setter is the path that builds
                // the list from flags.
                this.modifierTokens = value;
            }
        }

        public IToken EventToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IToken) this.eventToken;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                this.eventToken = value;
            }
        }

        public IType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IType) this.type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.type = SetNode(this.type, value);
            }
        }

        public IMemberName Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IMemberName) this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.name = SetNode(this.name, value);
            }
        }

        /// <summary>
        /// Turns a parsed namespace-or-type name into the explicit interface specifier used as this
        /// event's name, reporting error 1003 to errors for forms that cannot be used. A qualified
        /// alias member leaves the name null and reports; a qualified name yields a specifier with
        /// interface type, dot and identifier; a simple name yields one with only an identifier. A
        /// null input or any other kind of name leaves the name null and reports nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CheckNamespaceOrTypeName(INamespaceOrTypeName typeName, ErrorReporter errors)
        {
            // Cleared first, so each return that does not build a specifier leaves the event
            // without a name.
            this.name = null;
            if (typeName == null)
            {
                return;
            }

            // Tested before the qualified case, and no specifier is built for it.
            if (typeName is IQualifiedAliasMember)
            {
                object[] arguments = new object[1];
                arguments[0] = StringDecoder.DecodeBase64Text("");
                // Takes its message text from GetMessageText and passes the single decoded
                // argument along with it.
                errors.ReportNodeError(1003, typeName, (string) GetMessageText(), arguments);
                return;
            }

            // For a qualified name such as IFoo.Bar, the qualifier IFoo becomes the specifier's
            // interface type, and the dot token and the identifier token of Bar are copied across.
            if (typeName is IQualifiedNamespaceOrTypeName)
            {
                ExplicitInterfaceSpecifier qualifiedSpecifier = new ExplicitInterfaceSpecifier();
                SetInterfaceType(qualifiedSpecifier, GetQualifier((IQualifiedNamespaceOrTypeName) (object) typeName));
                SetDotToken(qualifiedSpecifier, GetDotToken((IQualifiedNamespaceOrTypeName) (object) typeName));
                SetIdentifierToken(qualifiedSpecifier, GetIdentifierToken((IQualifiedNamespaceOrTypeName) (object) typeName));
                // Assigned to the field directly, not through the Name setter, and before the
                // type-argument checks, so the specifier stays as the name even when an error is
                // reported below.
                this.name = qualifiedSpecifier;

                // The three checks return silently when there is no type argument list, no
                // argument collection, or a count of zero; only a name such as IFoo.Bar<int>, with
                // at least one argument, reaches the error.
                if (GetTypeArgumentList((IQualifiedNamespaceOrTypeName) (object) typeName) == null)
                {
                    return;
                }
                if (((ITypeArgumentList) GetTypeArgumentList((IQualifiedNamespaceOrTypeName) (object) typeName)).TypeArguments == null)
                {
                    return;
                }
                if (CountTypeArguments(((ITypeArgumentList) GetTypeArgumentList((IQualifiedNamespaceOrTypeName) (object) typeName)).TypeArguments.Items) <= 0)
                {
                    return;
                }
                // Reported with the second message and no arguments; the type arguments are not
                // copied into the specifier.
                errors.ReportNodeError(1003, typeName, (string) GetDefaultMessage(), new object[0]);
                return;
            }

            // Any other kind of name leaves the name null with no error reported.
            if (!(typeName is ISimpleNamespaceOrTypeName))
            {
                return;
            }

            // A simple name such as Bar gets a specifier with only an identifier token; its
            // interface type and dot token are not set here.
            ExplicitInterfaceSpecifier simpleSpecifier = new ExplicitInterfaceSpecifier();
            SetIdentifierToken(simpleSpecifier, GetSimpleIdentifierToken((ISimpleNamespaceOrTypeName) (object) typeName));
            this.name = simpleSpecifier;

            // Same type-argument test as the qualified branch: Bar<T>, with one argument, reports
            // error 1003 while the specifier stays in place.
            if (GetSimpleTypeArgumentList((ISimpleNamespaceOrTypeName) (object) typeName) == null)
            {
                return;
            }
            if (((ITypeArgumentList) GetSimpleTypeArgumentList((ISimpleNamespaceOrTypeName) (object) typeName)).TypeArguments == null)
            {
                return;
            }
            if (CountTypeArguments(((ITypeArgumentList) GetSimpleTypeArgumentList((ISimpleNamespaceOrTypeName) (object) typeName)).TypeArguments.Items) <= 0)
            {
                return;
            }
            errors.ReportNodeError(1003, typeName, (string) GetDefaultMessage(), new object[0]);
        }

        public IToken LeftBraceToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IToken) this.leftBraceToken;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                this.leftBraceToken = value;
            }
        }

        public IEventAccessorDeclarations Accessors
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IEventAccessorDeclarations) this.accessors;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.accessors = SetNode(this.accessors, value);
            }
        }

        public IToken RightBraceToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IToken) this.rightBraceToken;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                this.rightBraceToken = value;
            }
        }

        public Modifiers Modifiers
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Derived on each read by parsing the stored modifier tokens; nothing is cached.
                return ConvertModifiers(this.modifierTokens);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Starts from a null list, which AddModifierItems receives by reference and fills
                // for the flags in value; the result then replaces the old tokens through
                // SetTokens.
                CodeModelNodeList tokens = null;
                ModifierHelper.AddModifierItems(ref tokens, value);
                this.modifierTokens = SetTokens(this.modifierTokens, tokens);
            }
        }

        //override
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // Passes this as IExplicitEventDeclaration, so the compiler selects the visitor's
            // Visit overload for that interface.
            VisitEventDeclaration(visitor, this);
        }

        //override
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Children are visited in source order and null ones are skipped, so a partly built
            // declaration can still be walked.
            if (this.attributes != null)
            {
                // AcceptAttributes casts to the concrete CodeModelNodes<IAttributeSection> type,
                // so the stored list must be of that type.
                AcceptAttributes(this.attributes, visitor);
            }
            if (this.modifierTokens != null)
            {
                // AcceptAccessors casts the modifier tokens to CodeModelNodeList, the type that
                // the Modifiers setter builds; any other stored type makes the cast throw.
                AcceptAccessors(this.modifierTokens, visitor);
            }
            if (this.eventToken != null)
            {
                AcceptToken(this.eventToken, visitor);
            }
            if (this.type != null)
            {
                AcceptNode(this.type, visitor);
            }
            if (this.name != null)
            {
                AcceptNode(this.name, visitor);
            }
            if (this.leftBraceToken != null)
            {
                AcceptToken(this.leftBraceToken, visitor);
            }
            if (this.accessors != null)
            {
                AcceptNode(this.accessors, visitor);
            }
            if (this.rightBraceToken != null)
            {
                AcceptToken(this.rightBraceToken, visitor);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the fixed tokens are recreated: the event keyword and both braces get fresh
            // typed tokens, while attributes, modifiers, type, name, accessors and the
            // documentation comment keep their values.
            this.eventToken = SetToken(this.eventToken, new App.Tokens.TypedToken(TokenType.Event));
            this.leftBraceToken = SetToken(this.leftBraceToken, new App.Tokens.TypedToken(TokenType.LeftBrace));
            this.rightBraceToken = SetToken(this.rightBraceToken, new App.Tokens.TypedToken(TokenType.RightBrace));
        }

        /// <summary>
        /// The static helpers from here on take and return object and cast inside, so an argument
        /// of the wrong type throws InvalidCastException at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIdentifier(object memberName)
        {
            return ((IMemberName) memberName).Identifier;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTokenValue(object token)
        {
            return ((IToken) token).GetValue();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMessageText()
        {
            // Message text for the qualified alias member error.
            return SharpRecognize.Properties.Resources.LocalizedString049();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQualifier(object typeName)
        {
            return ((IQualifiedNamespaceOrTypeName) typeName).Qualifier;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInterfaceType(object specifier, object value)
        {
            ((ExplicitInterfaceSpecifier) specifier).InterfaceType = (INamespaceOrTypeName) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDotToken(object typeName)
        {
            return ((IQualifiedNamespaceOrTypeName) typeName).DotToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDotToken(object specifier, object value)
        {
            ((ExplicitInterfaceSpecifier) specifier).DotToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIdentifierToken(object typeName)
        {
            return ((IQualifiedNamespaceOrTypeName) typeName).IdentifierToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIdentifierToken(object specifier, object value)
        {
            ((ExplicitInterfaceSpecifier) specifier).IdentifierToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTypeArgumentList(object typeName)
        {
            return ((IQualifiedNamespaceOrTypeName) typeName).TypeArgumentList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CountTypeArguments(object items)
        {
            // Counts the type arguments in the given collection; CheckNamespaceOrTypeName treats a
            // count of zero or less as having no arguments.
            return ((ICollection<IType>) items).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultMessage()
        {
            // Message text for the error about type arguments on the event name.
            return SharpRecognize.Properties.Resources.LocalizedString050();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSimpleIdentifierToken(object typeName)
        {
            return ((ISimpleNamespaceOrTypeName) typeName).IdentifierToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSimpleTypeArgumentList(object typeName)
        {
            return ((ISimpleNamespaceOrTypeName) typeName).TypeArgumentList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Modifiers ConvertModifiers(object tokens)
        {
            // Parsing is left to ModifierHelper; this helper only casts the stored tokens.
            return ModifierHelper.ParseModifiers((ITokens) tokens);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitEventDeclaration(object visitor, object node)
        {
            ((ICodeModelVisitor) visitor).Visit((IExplicitEventDeclaration) node);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptAttributes(object nodes, object visitor)
        {
            ((SharpRecognize.Implementation.CodeModelNodes<IAttributeSection>) nodes).Accept((ICodeModelVisitor) visitor);
        }

        /// <summary>
        /// Called from VisitChildNodes with the modifier token list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptAccessors(object nodes, object visitor)
        {
            ((CodeModelNodeList) nodes).Accept((ICodeModelVisitor) visitor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object token, object visitor)
        {
            ((IToken) token).Accept((ICodeModelVisitor) visitor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptNode(object node, object visitor)
        {
            ((ICodeModelNode) node).Accept((ICodeModelVisitor) visitor);
        }
    }
}
namespace SyntaxModel.Declarators
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SharpRecognize;
    using CodeModel.Nodes;

    /// <summary>
    /// Node for one declarator of a fixed statement: an identifier, an assignment token and an
    /// initializer expression.
    /// </summary>
    internal class FixedPointerDeclaratorNode : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IFixedPointerDeclarator, ITokenOwner
    {
        /// <summary>
        /// Set through the internal IdentifierToken setter, which stores the token as given, or
        /// through the Identifier setter, which goes through SetToken.
        /// </summary>
        private object identifierToken;
        private object assignToken;
        private object initializer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FixedPointerDeclaratorNode()
        {
        }

        public IToken IdentifierToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IToken) this.identifierToken;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                this.identifierToken = value;
            }
        }

        public IToken AssignToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IToken) this.assignToken;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                this.assignToken = value;
            }
        }

        public IExpression Initializer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (IExpression) this.initializer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Goes through SetNode, unlike the two token fields, whose internal setters store
                // the value directly.
                this.initializer = SetNode(this.initializer, value);
            }
        }

        public string Identifier
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // With no token there is no identifier, so null is returned.
                if (this.identifierToken == null)
                {
                    return null;
                }
                // The name comes from the token's GetValue converted with ToString.
                return GetTokenValue(this.identifierToken).ToString();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A null value hands null to SetToken to clear the identifier; any other string
                // becomes a new Identifier-typed token.
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
            }
        }

        //override
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // Passes this as IFixedPointerDeclarator so the visitor's overload for that interface
            // is selected.
            VisitFixedPointerDeclarator(visitor, this);
        }

        //override
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Visits identifier, assignment token and initializer in that order, skipping any that
            // are null.
            if (this.identifierToken != null)
            {
                AcceptToken(this.identifierToken, visitor);
            }
            if (this.assignToken != null)
            {
                AcceptToken(this.assignToken, visitor);
            }
            if (this.initializer != null)
            {
                AcceptNode(this.initializer, visitor);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the assignment token is recreated; the identifier and the initializer keep
            // their values.
            this.assignToken = SetToken(this.assignToken, new App.Tokens.TypedToken(TokenType.Assign));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTokenValue(object token)
        {
            return ((IToken) token).GetValue();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitFixedPointerDeclarator(object visitor, object node)
        {
            ((ICodeModelVisitor) visitor).Visit((IFixedPointerDeclarator) node);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object token, object visitor)
        {
            ((IToken) token).Accept((ICodeModelVisitor) visitor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptNode(object node, object visitor)
        {
            ((ICodeModelNode) node).Accept((ICodeModelVisitor) visitor);
        }
    }
}
namespace Tokens
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SharpRecognize;
    using Tokens;

    /// <summary>
    /// Token for a character literal; it holds the raw char, reports a fixed token type and
    /// rebuilds its source text on each read.
    /// </summary>
    internal class CharLiteralToken : BaseToken
    {
        /// <summary>
        /// The unescaped character; escaping happens only when Text is built.
        /// </summary>
        private char value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal CharLiteralToken(char value)
        {
            this.value = value;
        }

        //override
        public override TokenType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Always CharacterLiteral, whatever character is held.
                return TokenType.CharacterLiteral;
            }
        }

        //override
        public override string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Rebuilt on every read: the decoded format string is filled with the character
                // after it passes through IdentifierDecoder.EscapeCharacter.
                return (string) FormatText(StringDecoder.DecodeBase64Text("JwB7ADAAfQAnAA=="), FormatCharacter(this.value));
            }
        }

        //override
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object GetValue()
        {
            // Returns the raw char boxed as object, not the formatted text, so callers that call
            // ToString on it get the bare character.
            return this.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatCharacter(char character)
        {
            return IdentifierDecoder.EscapeCharacter(character);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatText(object format, object argument)
        {
            // A thin wrapper over string.Format with one argument; a malformed format string
            // throws FormatException.
            return string.Format((string) format, argument);
        }
    }
}
