/*
 * Checks syntax-tree nodes for struct and interface base lists and bodies, interface members, enum
 * bases, bodies and members, and attribute sections, then walks into each node's children. Every
 * Visit method follows one pattern. It fetches each token or child slot through a per-kind
 * accessor and passes it to ValidateToken, ValidateTokenAnyOf, ReportMissingNode or
 * ValidateSeparatedNodesPresent, along with the expected token kind or kind set and a string from
 * StringDecoder.DecodeBase64Text. Only then does it call VisitChildren with this same visitor, so
 * a node's own slots are handled before any descendant's. A few methods check a slot only when a
 * neighbouring token is present.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;

namespace App.CodeModel
{
    internal partial class CodeModelTokenWriter : ICodeModelVisitor
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method into its callers, and every Visit
        /// overload here carries it. For a struct's interface clause, the colon and the separated
        /// list of type names are both checked with no guard, so the list check runs even when the
        /// list holds no entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IStructInterfaces node)
        {
            ValidateToken(node, (IToken)StructInterfacesColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
            this.ValidateSeparatedNodesPresent<INamespaceOrTypeName>(node, node.InterfaceTypeList, StringDecoder.DecodeBase64Text("SQBuAHQAZQByAGYAYQBjAGUATABpAHMAdAA="));
            VisitChildren(node, this);
        }

        /// <summary>
        /// Only the two braces of a struct body are checked, left before right as they appear in
        /// source; the members between them get no check here and are only reached through
        /// VisitChildren.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IStructBody node)
        {
            ValidateToken(node, (IToken)StructBodyLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            ValidateToken(node, (IToken)StructBodyRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(node, this);
        }

        /// <summary>
        /// Same shape as the struct interface clause: a Colon token, then a separated
        /// INamespaceOrTypeName list passed with the same label string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInterfaceBase node)
        {
            ValidateToken(node, (IToken)InterfaceBaseColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
            this.ValidateSeparatedNodesPresent<INamespaceOrTypeName>(node, node.InterfaceTypeList, StringDecoder.DecodeBase64Text("SQBuAHQAZQByAGYAYQBjAGUATABpAHMAdAA="));
            VisitChildren(node, this);
        }

        /// <summary>
        /// An interface body gets only its brace checks here; its member declarations are left to
        /// VisitChildren.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInterfaceBody node)
        {
            ValidateToken(node, (IToken)InterfaceBodyLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            ValidateToken(node, (IToken)InterfaceBodyRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(node, this);
        }

        /// <summary>
        /// The slots are checked in declaration order: return type as a required node, then
        /// identifier, left and right parenthesis, and the closing semicolon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInterfaceMethodDeclaration node)
        {
            ReportMissingNode(node, (ICodeModelNode)InterfaceMethodDeclarationType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(node, (IToken)InterfaceMethodDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)InterfaceMethodDeclarationLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ValidateToken(node, (IToken)InterfaceMethodDeclarationRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)InterfaceMethodDeclarationSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        /// <summary>
        /// The accessor block is passed to ReportMissingNode only as a whole node; its get and set
        /// tokens are handled by Visit(IInterfaceAccessors).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInterfacePropertyDeclaration node)
        {
            ReportMissingNode(node, (ICodeModelNode)InterfacePropertyDeclarationType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(node, (IToken)InterfacePropertyDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)InterfacePropertyDeclarationLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            ReportMissingNode(node, (ICodeModelNode)InterfacePropertyDeclarationAccessors(node), StringDecoder.DecodeBase64Text("QQBjAGMAZQBzAHMAbwByAHMA"));
            ValidateToken(node, (IToken)InterfacePropertyDeclarationRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(node, this);
        }

        /// <summary>
        /// For an interface event, the Event keyword is checked first, ahead of the type,
        /// identifier and semicolon, matching its source position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInterfaceEventDeclaration node)
        {
            ValidateToken(node, (IToken)InterfaceEventDeclarationEventToken(node), TokenType.Event, StringDecoder.DecodeBase64Text("RQB2AGUAbgB0AFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (ICodeModelNode)InterfaceEventDeclarationType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(node, (IToken)InterfaceEventDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)InterfaceEventDeclarationSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        /// <summary>
        /// Slots follow indexer syntax: type, This keyword, left bracket, parameter list, right
        /// bracket, left brace, accessors, right brace. The parameter list and accessors are
        /// required nodes, and the rest are tokens of fixed kinds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInterfaceIndexerDeclaration node)
        {
            ReportMissingNode(node, (ICodeModelNode)InterfaceIndexerDeclarationType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(node, (IToken)InterfaceIndexerDeclarationThisToken(node), TokenType.This, StringDecoder.DecodeBase64Text("VABoAGkAcwBUAG8AawBlAG4A"));
            ValidateToken(node, (IToken)InterfaceIndexerDeclarationLeftBracketToken(node), TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (ICodeModelNode)InterfaceIndexerDeclarationParameterList(node), StringDecoder.DecodeBase64Text("UABhAHIAYQBtAGUAdABlAHIATABpAHMAdAA="));
            ValidateToken(node, (IToken)InterfaceIndexerDeclarationRightBracketToken(node), TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)InterfaceIndexerDeclarationLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            ReportMissingNode(node, (ICodeModelNode)InterfaceIndexerDeclarationAccessors(node), StringDecoder.DecodeBase64Text("QQBjAGMAZQBzAHMAbwByAHMA"));
            ValidateToken(node, (IToken)InterfaceIndexerDeclarationRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInterfaceAccessors node)
        {
            // The get branch runs when a get token exists or when no set token exists. With get
            // only, the get token and its semicolon are checked. With set only, this branch is
            // skipped. With both, get is checked before set. With neither, this branch still runs
            // with an absent get token, so an empty accessor list is not passed over without any
            // check.
            if (InterfaceAccessorsGetToken(node) != null || InterfaceAccessorsSetToken(node) == null)
            {
                ValidateToken(node, (IToken)InterfaceAccessorsGetToken(node), TokenType.Get, StringDecoder.DecodeBase64Text(""));
                ValidateToken(node, (IToken)InterfaceAccessorsGetSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            }
            // The set branch does not depend on the one above and runs only when a set token is
            // present, checking it and its own semicolon.
            if (InterfaceAccessorsSetToken(node) != null)
            {
                ValidateToken(node, (IToken)InterfaceAccessorsSetToken(node), TokenType.Set, StringDecoder.DecodeBase64Text(""));
                ValidateToken(node, (IToken)InterfaceAccessorsSetSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            }
            VisitChildren(node, this);
        }

        /// <summary>
        /// The enum base requires both the colon and the underlying type node, with no condition on
        /// either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IEnumBase node)
        {
            ValidateToken(node, (IToken)EnumBaseColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (ICodeModelNode)EnumBaseType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IEnumBody node)
        {
            ValidateToken(node, (IToken)EnumBodyLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            // The declaration list and the comma token are checked only when the comma token
            // exists. A body with no comma token gets only its two brace checks, whatever
            // declarations it holds.
            if (EnumBodyCommaToken(node) != null)
            {
                this.ValidateSeparatedNodesPresent<IEnumMemberDeclaration>(node, node.Declarations, StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AGkAbwBuAHMA"));
                ValidateToken(node, (IToken)EnumBodyCommaToken(node), TokenType.Comma, StringDecoder.DecodeBase64Text(""));
            }
            ValidateToken(node, (IToken)EnumBodyRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IEnumMemberDeclaration node)
        {
            ValidateToken(node, (IToken)EnumMemberDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            // The Assign token and the initializer expression are checked together and only when
            // the Assign token is present. For example, a bare member with no initializer gets
            // only its identifier checked.
            if (EnumMemberDeclarationAssignToken(node) != null)
            {
                ValidateToken(node, (IToken)EnumMemberDeclarationAssignToken(node), TokenType.Assign, StringDecoder.DecodeBase64Text(""));
                ReportMissingNode(node, (ICodeModelNode)GetEnumMemberExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            }
            VisitChildren(node, this);
        }

        /// <summary>
        /// A global attribute section always requires its target node, which a plain
        /// IAttributeSection is not checked for. Its attribute list is checked only when the comma
        /// token is present, as in Visit(IAttributeSection).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IGlobalAttributeSection node)
        {
            ValidateToken(node, (IToken)GetGlobalAttributeLeftBracket(node), TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (ICodeModelNode)GetGlobalAttributeTarget(node), StringDecoder.DecodeBase64Text(""));
            if (GetGlobalAttributeComma(node) != null)
            {
                this.ValidateSeparatedNodesPresent<IAttribute>(node, node.AttributeList, StringDecoder.DecodeBase64Text("QQB0AHQAcgBpAGIAdQB0AGUATABpAHMAdAA="));
                ValidateToken(node, (IToken)GetGlobalAttributeComma(node), TokenType.Comma, StringDecoder.DecodeBase64Text(""));
            }
            ValidateToken(node, (IToken)GetGlobalAttributeRightBracket(node), TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IGlobalAttributeTargetSpecifier node)
        {
            // The target token is matched against the AssemblyAttributeTargetTokens set rather
            // than a single kind, and it is checked without any null guard, unlike the optional
            // target in Visit(IAttributeTargetSpecifier).
            ValidateTokenAnyOf(node, (IToken)GetGlobalAttributeTargetToken(node), AssemblyAttributeTargetTokens, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)GetGlobalAttributeColon(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IAttributeSection node)
        {
            ValidateToken(node, (IToken)GetAttributeLeftBracket(node), TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
            // As with the global section, the separated attribute list and its comma are checked
            // only when the comma token exists. Otherwise only the brackets are checked.
            if (GetAttributeComma(node) != null)
            {
                this.ValidateSeparatedNodesPresent<IAttribute>(node, node.AttributeList, StringDecoder.DecodeBase64Text("QQB0AHQAcgBpAGIAdQB0AGUATABpAHMAdAA="));
                ValidateToken(node, (IToken)GetAttributeComma(node), TokenType.Comma, StringDecoder.DecodeBase64Text(""));
            }
            ValidateToken(node, (IToken)GetAttributeRightBracket(node), TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IAttributeTargetSpecifier node)
        {
            // The target token is optional here. When it is absent, only the colon is checked;
            // when present, it must match one of AttributeTargetTokens.
            if (GetAttributeTargetToken(node) != null)
            {
                ValidateTokenAnyOf(node, (IToken)GetAttributeTargetToken(node), AttributeTargetTokens, StringDecoder.DecodeBase64Text(""));
            }
            ValidateToken(node, (IToken)GetAttributeColon(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IAttribute node)
        {
            // Only the attribute name is required at this level; the argument list, when there is
            // one, is a separate IAttributeArguments node.
            ReportMissingNode(node, (ICodeModelNode)GetAttributeName(node), StringDecoder.DecodeBase64Text("TgBhAG0AZQA="));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IAttributeArguments node)
        {
            // Only the surrounding parentheses are checked; the arguments inside them are left to
            // VisitChildren.
            ValidateToken(node, (IToken)GetAttributeArgumentsLeftParenthesis(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ValidateToken(node, (IToken)GetAttributeArgumentsRightParenthesis(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
    }
}
