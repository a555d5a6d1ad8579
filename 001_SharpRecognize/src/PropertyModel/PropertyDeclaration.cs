/*
 * Models a property declaration: attribute sections, modifier tokens, the property type, its name
 * and an accessor block between braces, plus an optional documentation comment token. Child nodes
 * are replaced through the base class's SetNode, SetNodes and SetToken, while the brace and
 * modifier tokens have internal setters that assign the fields directly. ValidateTypeName turns a
 * parsed namespace-or-type name into the property's name and reports shapes a property name cannot
 * take. Modifiers converts between the token list and a Modifiers value on each access, and
 * VisitChildNodes walks the parts in declaration order.
 */
namespace PropertyModel
{
    using System.Collections.Generic;

    using App.Tokens;
    using Documentation;
    using Tokens.Lists;
    using Reporting;
    using MemberNames;
    using Parsing;
    using SharpRecognize;
    using SharpRecognize.Implementation;
    using SharpRecognize.Properties;

    internal class PropertyDeclaration : CodeModel.Nodes.CodeModelNodeBase, IDocumentedConstruct, IClassMemberDeclaration, ICodeModelNode, ICodeModelNodeOwner, IHasDocumentationComment, IPropertyDeclaration, IStructMemberDeclaration, ITokenOwner
    {
        private ICodeModelNodes<IAttributeSection> attributes;
        private ITokens modifierTokens;
        private IType type;
        private IMemberName name;
        private IToken leftBraceToken;
        private IAccessorDeclarations accessors;
        private IToken rightBraceToken;

        #region IHasDocumentationComment Members

        /// <summary>
        /// Kept apart from the child nodes; VisitChildNodes never visits this token.
        /// </summary>
        public IToken DocumentationCommentToken { get; private set; }

        /// <summary>
        /// Overwrites rather than accumulates: a second call replaces the token stored by the
        /// first.
        /// </summary>
        public void AppendToken(IToken token)
        {
            this.DocumentationCommentToken = token;
        }

        #endregion

        #region IPropertyDeclaration Members

        public string Construct
        {
            get
            {
                // Reads through Name, so Name must already be set or this throws
                // NullReferenceException.
                return this.Name.Identifier;
            }
        }

        public string DocumentationComment
        {
            get
            {
                // Returns the documentation token's value as a string, or null when there is no
                // token.
                if (this.DocumentationCommentToken == null)
                {
                    return null;
                }

                return this.DocumentationCommentToken.GetValue().ToString();
            }

            set
            {
                // Null clears the token; any other text becomes a new DocumentationComment-typed
                // token swapped in through SetToken.
                this.DocumentationCommentToken = this.SetToken(this.DocumentationCommentToken, value == null ? null : new TypedToken(TokenType.DocumentationComment, value));
            }
        }

        public ICodeModelNodes<IAttributeSection> Attributes
        {
            get
            {
                return this.attributes;
            }

            set
            {
                this.attributes = this.SetNodes(this.attributes, value);
            }
        }

        public ITokens ModifierTokens
        {
            get
            {
                return this.modifierTokens;
            }

            internal set
            {
                this.modifierTokens = value;
            }
        }

        public IType Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = this.SetNode(this.type, value);
            }
        }

        public IMemberName Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = this.SetNode(this.name, value);
            }
        }

        public IToken LeftBraceToken
        {
            get
            {
                return this.leftBraceToken;
            }

            internal set
            {
                this.leftBraceToken = value;
            }
        }

        public IAccessorDeclarations Accessors
        {
            get
            {
                return this.accessors;
            }

            set
            {
                this.accessors = this.SetNode(this.accessors, value);
            }
        }

        public IToken RightBraceToken
        {
            get
            {
                return this.rightBraceToken;
            }

            internal set
            {
                this.rightBraceToken = value;
            }
        }

        #endregion

        #region NamespaceOrTypeName

        /// <summary>
        /// Clears the current name first, so a null node or a rejected shape leaves the property
        /// with no name. For a qualified name such as I.P the qualifier becomes the interface type
        /// and P the identifier; for a simple name only the identifier is kept. Any other node kind
        /// also leaves the name null.
        /// </summary>
        internal void ValidateTypeName(INamespaceOrTypeName node, ErrorReporter reporter)
        {
            this.name = null;

            if (node == null)
            {
                return;
            }

            // A qualified alias member is rejected: error 1003 is reported against the node with a
            // localized message, and the method returns with no name.
            if (node is IQualifiedAliasMember)
            {
                reporter.ReportNodeError(1003, node, Resources.LocalizedString049(), new object[] { StringDecoder.DecodeBase64Text("") });
                return;
            }

            IQualifiedNamespaceOrTypeName qualifiedName = node as IQualifiedNamespaceOrTypeName;
            if (qualifiedName != null)
            {
                ExplicitInterfaceSpecifier value = new ExplicitInterfaceSpecifier();
                value.InterfaceType = qualifiedName.Qualifier;
                value.DotToken = qualifiedName.DotToken;
                value.IdentifierToken = qualifiedName.IdentifierToken;

                this.name = value;

                ITypeArgumentList typeArgumentList = qualifiedName.TypeArgumentList;
                // Both levels are checked for null before counting, so a missing or empty type
                // argument list passes without an error; a non-empty one is reported as error 1003
                // but the name assigned above stays in place.
                if (typeArgumentList != null && typeArgumentList.TypeArguments != null)
                {
                    if (typeArgumentList.TypeArguments.Items.Count > 0)
                    {
                        reporter.ReportNodeError(1003, node, Resources.LocalizedString050(), new object[0]);
                    }
                }

                return;
            }

            ISimpleNamespaceOrTypeName simpleName = node as ISimpleNamespaceOrTypeName;
            if (simpleName != null)
            {
                ExplicitInterfaceSpecifier details = new ExplicitInterfaceSpecifier();
                details.IdentifierToken = simpleName.IdentifierToken;

                this.name = details;

                ITypeArgumentList typeArgumentList = simpleName.TypeArgumentList;
                // Same type-argument check as for the qualified case: the name is kept even when
                // error 1003 is reported.
                if (typeArgumentList != null && typeArgumentList.TypeArguments != null)
                {
                    if (typeArgumentList.TypeArguments.Items.Count > 0)
                    {
                        reporter.ReportNodeError(1003, node, Resources.LocalizedString050(), new object[0]);
                    }
                }
            }
        }

        #endregion

        #region Modifiers

        public Modifiers Modifiers
        {
            get
            {
                // Parsed from the tokens on every read with nothing cached, so changes to
                // modifierTokens show up at once.
                return ModifierHelper.ParseModifiers(this.modifierTokens);
            }

            set
            {
                // Starts from null so AddModifierItems builds a fresh list holding only the flags
                // in value; the old tokens are then replaced as a whole through SetTokens.
                CodeModelNodeList tokens = null;
                ModifierHelper.AddModifierItems(ref tokens, value);
                this.modifierTokens = this.SetTokens(this.modifierTokens, tokens);
            }
        }

        #endregion

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IPropertyDeclaration)this);
        }

        /// <summary>
        /// Visits in source order (attributes, modifiers, type, name, left brace, accessors, right
        /// brace), skipping null parts; the two list casts assume the concrete CodeModelNodes and
        /// CodeModelNodeList types.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.attributes != null)
            {
                ((CodeModelNodes<IAttributeSection>)this.attributes).Accept(visitor);
            }

            if (this.modifierTokens != null)
            {
                ((CodeModelNodeList)this.modifierTokens).Accept(visitor);
            }

            if (this.type != null)
            {
                this.type.Accept(visitor);
            }

            if (this.name != null)
            {
                this.name.Accept(visitor);
            }

            if (this.leftBraceToken != null)
            {
                this.leftBraceToken.Accept(visitor);
            }

            if (this.accessors != null)
            {
                this.accessors.Accept(visitor);
            }

            if (this.rightBraceToken != null)
            {
                this.rightBraceToken.Accept(visitor);
            }
        }

        /// <summary>
        /// Only the braces are restored to fresh typed tokens; attributes, modifiers, type, name,
        /// accessors and the documentation comment stay as they are.
        /// </summary>
        internal override void ResetState()
        {
            this.leftBraceToken = this.SetToken(this.leftBraceToken, new TypedToken(TokenType.LeftBrace));
            this.rightBraceToken = this.SetToken(this.rightBraceToken, new TypedToken(TokenType.RightBrace));
        }
    }
}
