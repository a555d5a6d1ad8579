/*
 * Models a namespace declaration whose dotted name is a separated list of identifier and dot
 * tokens. The parser reads the name as a type name. SetNameFromTypeName then walks it recursively
 * from the leftmost part, appending each identifier with its dot and reporting alias qualifiers or
 * type arguments through the ErrorReporter. A declaration built in code instead gets its keyword
 * and an empty list from ResetState. Visiting walks the keyword, name, body and semicolon in
 * source order.
 */
namespace Namespaces
{
    using System.Collections.Generic;

    using Reporting;
    using Tokens.Lists;
    using SharpRecognize;
    using SharpRecognize.Properties;

    /// <summary>
    /// Node for a namespace declaration: the keyword, the dotted name as identifier tokens
    /// separated by dots, the body and an optional semicolon.
    /// </summary>
    internal class NamespaceDeclarationNode : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, INamespaceDeclaration, INamespaceMemberDeclaration, ITokenOwner
    {
        private IToken namespaceToken;
        /// <summary>
        /// Has no public setter; only SetNameFromTypeName and ResetState fill it.
        /// </summary>
        private SeparatedTokenList identifier;
        private INamespaceBody body;
        private IToken semicolonToken;

        public IToken NamespaceToken
        {
            get
            {
                return this.namespaceToken;
            }

            internal set
            {
                this.namespaceToken = value;
            }
        }

        public ISeparatedTokens Identifier
        {
            get
            {
                return this.identifier;
            }
        }

        public INamespaceBody Body
        {
            get
            {
                return this.body;
            }

            set
            {
                this.body = this.SetNode(this.body, value);
            }
        }

        public IToken SemicolonToken
        {
            get
            {
                return this.semicolonToken;
            }

            internal set
            {
                this.semicolonToken = value;
            }
        }

        /// <summary>
        /// Takes the name the parser read as a type name and keeps its identifiers and dots. An
        /// alias qualifier or a type argument list has no place in a namespace name and is
        /// reported.
        /// </summary>
        internal void SetNameFromTypeName(INamespaceOrTypeName node, ErrorReporter reporter)
        {
            SeparatedTokenList list = null;
            AddNameParts(ref list, node, reporter);
            // The list is built in a local and then replaces any earlier name; a null node leaves
            // the name null.
            this.identifier = list;
        }

        private static void AddNameParts(ref SeparatedTokenList list, INamespaceOrTypeName node, ErrorReporter reporter)
        {
            if (node == null)
            {
                return;
            }

            // This part is reported and adds no tokens. An enclosing qualified name still goes on
            // to append its own identifier.
            if (node is IQualifiedAliasMember)
            {
                reporter.ReportNodeError(1003, node, Resources.LocalizedString049(), new object[] { StringDecoder.DecodeBase64Text("") });
                return;
            }

            IQualifiedNamespaceOrTypeName qualifiedName = node as IQualifiedNamespaceOrTypeName;
            if (qualifiedName != null)
            {
                // Recursing into the qualifier first keeps source order. For A.B.C the walk
                // reaches A and starts the list with it, then appends .B and finally .C.
                AddNameParts(ref list, qualifiedName.Qualifier, reporter);
                // Type arguments are reported, but the identifier is still added.
                CheckTypeArguments(node, qualifiedName.TypeArgumentList, reporter);
                SeparatedTokenList.Append(ref list, qualifiedName.DotToken, qualifiedName.IdentifierToken);
                return;
            }

            ISimpleNamespaceOrTypeName simpleName = node as ISimpleNamespaceOrTypeName;
            if (simpleName != null)
            {
                CheckTypeArguments(node, simpleName.TypeArgumentList, reporter);
                // The leftmost simple name opens the list with the dot as its separator; any other
                // kind of node adds nothing.
                SeparatedTokenList.Start(ref list, simpleName.IdentifierToken, TokenType.Dot);
            }
        }

        private static void CheckTypeArguments(INamespaceOrTypeName node, ITypeArgumentList typeArgumentList, ErrorReporter reporter)
        {
            if (typeArgumentList != null && typeArgumentList.TypeArguments != null)
            {
                // A null or empty argument list passes; only one with items is reported.
                if (typeArgumentList.TypeArguments.Items.Count > 0)
                {
                    reporter.ReportNodeError(1003, node, Resources.LocalizedString050(), new object[0]);
                }
            }
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((INamespaceDeclaration)this);
        }

        /// <summary>
        /// Parts are visited in source order, and null ones are skipped.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (this.namespaceToken != null)
            {
                this.namespaceToken.Accept(visitor);
            }

            if (this.identifier != null)
            {
                this.identifier.Accept(visitor);
            }

            if (this.body != null)
            {
                this.body.Accept(visitor);
            }

            if (this.semicolonToken != null)
            {
                this.semicolonToken.Accept(visitor);
            }
        }

        /// <summary>
        /// A declaration made in code gets its keyword and an empty dotted name to add the
        /// identifiers to.
        /// </summary>
        internal override void ResetState()
        {
            this.namespaceToken = this.SetToken(this.namespaceToken, new App.Tokens.TypedToken(TokenType.Namespace));
            // Replaces any earlier name with a new empty list, whatever it held.
            this.identifier = new SeparatedTokenList(TokenType.Dot);
        }
    }
}
