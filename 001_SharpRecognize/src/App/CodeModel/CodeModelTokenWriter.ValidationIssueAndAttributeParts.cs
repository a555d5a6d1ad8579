/*
 * Builds validation issues that tie a code-model node to an item string and a message, and
 * provides static helpers that each read one token or child from one node interface. The
 * ValidationIssue factories pick the message: either a fixed localized default, or a localized
 * format filled with an expected token type and either one actual type or a joined list of actual
 * types. An issue keeps its three values in object fields and casts them back on read, so each
 * property returns what the constructor was given. The Get* helpers share no state, so they can be
 * called in any order, and each depends only on its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SharpRecognize;
using SharpRecognize.Properties;

namespace App.CodeModel {
    partial class CodeModelTokenWriter : ICodeModelVisitor {
        partial class ValidationIssue : IValidationIssue {
            /// <summary>
            /// The casts match the constructor's parameter types, so they cannot fail; a null
            /// argument reads back as null.
            /// </summary>
            public ICodeModelNode CodeModelNode
            { get { return (ICodeModelNode)codeModelNode; } }

            public string Item
            { get { return (string)item; } }

            public string Message
            { get { return (string)message; } }

            /// <summary>
            /// Each field is set from the matching constructor argument and read back through the
            /// typed property above.
            /// </summary>
            object codeModelNode;
            object item;
            object message;

            internal ValidationIssue(ICodeModelNode codeModelNode, string item, string message)
            {
                this.codeModelNode = codeModelNode;
                this.item = item;
                this.message = message;
            }

            /// <summary>
            /// Supplies the message for CreateWithMessage, which is the factory that takes no token
            /// types.
            /// </summary>
            static internal string GetDefaultMessage()
            {
                return Resources.LocalizedString121();
            }

            /// <summary>
            /// The issue string becomes Item, and the message is the localized default.
            /// </summary>
            static public ValidationIssue CreateWithMessage(ICodeModelNode codeModelNode, string issue)
            {
                return new ValidationIssue(codeModelNode, issue, GetDefaultMessage());
            }

            /// <summary>
            /// The format is filled at indices {0} and {1}; string.Format throws FormatException if
            /// the format names a higher index, and ArgumentNullException if the format is null.
            /// </summary>
            static internal string FormatMessage(string format, object first, object second)
            {
                return string.Format(format, first, second);
            }

            static internal string GetMessageFormat()
            {
                return Resources.LocalizedString122();
            }

            /// <summary>
            /// Expected fills {0} and actual fills {1}, each through its ToString, using the same
            /// format that CreateWithTokenTypeList reads.
            /// </summary>
            static public ValidationIssue CreateWithTokenTypePair(ICodeModelNode codeModelNode, string issue, TokenType expected, TokenType actual)
            {
                return new ValidationIssue(codeModelNode, issue, FormatMessage(GetMessageFormat(), expected, actual));
            }

            /// <summary>
            /// Joins all actual token types into one text and puts it in the {1} slot, so one
            /// message can report several candidates.
            /// </summary>
            static public ValidationIssue CreateWithTokenTypeList(ICodeModelNode codeModelNode, string issue, TokenType expected, IEnumerable<TokenType> actuals)
            {
                var sb = new StringBuilder();
                // A separator is added before every item except the first: for actuals X, Y, Z the
                // text is X, separator, Y, separator, Z. An empty sequence leaves {1} empty, and a
                // null sequence throws NullReferenceException at the foreach.
                foreach (TokenType actual in actuals) {
                    if (sb.Length > 0)
                        sb.Append(StringDecoder.DecodeBase64Text("LAAgAA=="));
                    sb.Append(actual);
                }
                // Reads the same resource that GetMessageFormat returns, so both token-type
                // factories produce messages of the same shape; the StringBuilder is formatted
                // through its ToString.
                return new ValidationIssue(codeModelNode, issue, string.Format(Resources.LocalizedString122(), expected, sb));
            }
        }

        /// <summary>
        /// Each Get* helper below casts the node to one interface and returns one member as object. A
        /// node of another type throws InvalidCastException, a null node throws
        /// NullReferenceException, and a member that is null comes back as null.
        /// </summary>
        static internal object GetEnumMemberExpression(object node)
        {
            return ((IEnumMemberDeclaration)node).Expression;
        }

        /// <summary>
        /// The global attribute helpers cast to IGlobalAttributeSection and
        /// IGlobalAttributeTargetSpecifier, not to the IAttributeSection family used further down.
        /// A node that implements only IAttributeSection therefore throws InvalidCastException
        /// here.
        /// </summary>
        static internal object GetGlobalAttributeLeftBracket(object node)
        {
            return ((IGlobalAttributeSection)node).LeftBracketToken;
        }

        static internal object GetGlobalAttributeTarget(object node)
        {
            return ((IGlobalAttributeSection)node).Target;
        }

        static internal object GetGlobalAttributeComma(object node)
        {
            return ((IGlobalAttributeSection)node).CommaToken;
        }

        static internal object GetGlobalAttributeRightBracket(object node)
        {
            return ((IGlobalAttributeSection)node).RightBracketToken;
        }

        /// <summary>
        /// Target specifiers are separate nodes from their sections: pass the specifier, not the
        /// section, to read TargetToken or ColonToken.
        /// </summary>
        static internal object GetGlobalAttributeTargetToken(object node)
        {
            return ((IGlobalAttributeTargetSpecifier)node).TargetToken;
        }

        static internal object GetGlobalAttributeColon(object node)
        {
            return ((IGlobalAttributeTargetSpecifier)node).ColonToken;
        }

        static internal object GetAttributeLeftBracket(object node)
        {
            return ((IAttributeSection)node).LeftBracketToken;
        }

        static internal object GetAttributeComma(object node)
        {
            return ((IAttributeSection)node).CommaToken;
        }

        static internal object GetAttributeRightBracket(object node)
        {
            return ((IAttributeSection)node).RightBracketToken;
        }

        static internal object GetAttributeTargetToken(object node)
        {
            return ((IAttributeTargetSpecifier)node).TargetToken;
        }

        static internal object GetAttributeColon(object node)
        {
            return ((IAttributeTargetSpecifier)node).ColonToken;
        }

        static internal object GetAttributeName(object node)
        {
            return ((IAttribute)node).Name;
        }

        static internal object GetAttributeArgumentsLeftParenthesis(object node)
        {
            return ((IAttributeArguments)node).LeftParenthesisToken;
        }

        static internal object GetAttributeArgumentsRightParenthesis(object node)
        {
            return ((IAttributeArguments)node).RightParenthesisToken;
        }

        static internal object GetNamedArgumentIdentifier(object node)
        {
            return ((INamedArgument)node).IdentifierToken;
        }

        static internal object GetNamedArgumentAssign(object node)
        {
            return ((INamedArgument)node).AssignToken;
        }

        static internal object GetNamedArgumentExpression(object node)
        {
            return ((INamedArgument)node).Expression;
        }

        static internal object GetUnsafeKeyword(object node)
        {
            return ((IUnsafeStatement)node).UnsafeToken;
        }

        static internal object GetUnsafeBlock(object node)
        {
            return ((IUnsafeStatement)node).Block;
        }

        /// <summary>
        /// The unmanaged-pointer and void-pointer helpers cast to different interfaces, so
        /// GetUnmanagedPointerAsterisk and GetVoidPointerAsterisk cannot be used on each other's
        /// nodes.
        /// </summary>
        static internal object GetUnmanagedPointerElementType(object node)
        {
            return ((IUnmanagedPointerType)node).Type;
        }

        static internal object GetUnmanagedPointerAsterisk(object node)
        {
            return ((IUnmanagedPointerType)node).AsteriskToken;
        }

        static internal object GetVoidPointerVoidToken(object node)
        {
            return ((IVoidPointerType)node).VoidToken;
        }

        static internal object GetVoidPointerAsterisk(object node)
        {
            return ((IVoidPointerType)node).AsteriskToken;
        }

        static internal object GetPointerMemberAccessExpression(object node)
        {
            return ((IPointerMemberAccess)node).Expression;
        }

        static internal object GetPointerMemberAccessPointer(object node)
        {
            return ((IPointerMemberAccess)node).PointerToken;
        }

        static internal object GetPointerMemberAccessIdentifier(object node)
        {
            return ((IPointerMemberAccess)node).IdentifierToken;
        }

        static internal object GetSizeofKeyword(object node)
        {
            return ((ISizeofExpression)node).SizeofToken;
        }

        static internal object GetSizeofLeftParenthesis(object node)
        {
            return ((ISizeofExpression)node).LeftParenthesisToken;
        }

        static internal object GetSizeofType(object node)
        {
            return ((ISizeofExpression)node).Type;
        }

        static internal object GetSizeofRightParenthesis(object node)
        {
            return ((ISizeofExpression)node).RightParenthesisToken;
        }

        static internal object GetPointerIndirectionAsterisk(object node)
        {
            return ((IPointerIndirectionExpression)node).AsteriskToken;
        }

        static internal object GetPointerIndirectionExpression(object node)
        {
            return ((IPointerIndirectionExpression)node).Expression;
        }

        static internal object GetAddressofKeyword(object node)
        {
            return ((IAddressofExpression)node).AddressofToken;
        }

        static internal object GetAddressofExpression(object node)
        {
            return ((IAddressofExpression)node).Expression;
        }

        static internal object GetFixedKeyword(object node)
        {
            return ((IFixedStatement)node).FixedToken;
        }

        static internal object GetFixedLeftParenthesis(object node)
        {
            return ((IFixedStatement)node).LeftParenthesisToken;
        }

        static internal object GetFixedType(object node)
        {
            return ((IFixedStatement)node).Type;
        }

        static internal object GetFixedRightParenthesis(object node)
        {
            return ((IFixedStatement)node).RightParenthesisToken;
        }

        static internal object GetFixedStatement(object node)
        {
            return ((IFixedStatement)node).Statement;
        }

        /// <summary>
        /// These three read IFixedPointerDeclarator, a different node from the IFixedStatement read
        /// by the GetFixed* helpers above.
        /// </summary>
        static internal object GetFixedPointerIdentifier(object node)
        {
            return ((IFixedPointerDeclarator)node).IdentifierToken;
        }

        static internal object GetFixedPointerAssign(object node)
        {
            return ((IFixedPointerDeclarator)node).AssignToken;
        }

        static internal object GetFixedPointerInitializer(object node)
        {
            return ((IFixedPointerDeclarator)node).Initializer;
        }

        /// <summary>
        /// The whole ModifierTokens value is returned as one object; the caller must cast it back
        /// to that property's declared type.
        /// </summary>
        static internal object GetFixedSizeBufferModifiers(object node)
        {
            return ((IFixedSizeBufferDeclaration)node).ModifierTokens;
        }

        static internal object GetFixedSizeBufferFixedKeyword(object node)
        {
            return ((IFixedSizeBufferDeclaration)node).FixedToken;
        }

        static internal object GetFixedSizeBufferType(object node)
        {
            return ((IFixedSizeBufferDeclaration)node).Type;
        }

        static internal object GetFixedSizeBufferSemicolon(object node)
        {
            return ((IFixedSizeBufferDeclaration)node).SemicolonToken;
        }

        /// <summary>
        /// The next four helpers share the GetFixedSizeBuffer prefix but cast to
        /// IFixedSizeBufferDeclarator, not to the IFixedSizeBufferDeclaration read by the four
        /// above.
        /// </summary>
        static internal object GetFixedSizeBufferIdentifier(object node)
        {
            return ((IFixedSizeBufferDeclarator)node).IdentifierToken;
        }

        static internal object GetFixedSizeBufferLeftBracket(object node)
        {
            return ((IFixedSizeBufferDeclarator)node).LeftBracketToken;
        }

        static internal object GetFixedSizeBufferExpression(object node)
        {
            return ((IFixedSizeBufferDeclarator)node).Expression;
        }

        static internal object GetFixedSizeBufferRightBracket(object node)
        {
            return ((IFixedSizeBufferDeclarator)node).RightBracketToken;
        }

        /// <summary>
        /// All five stackalloc helpers read the same IStackallocInitializer node, one member each.
        /// </summary>
        static internal object GetStackallocKeyword(object node)
        {
            return ((IStackallocInitializer)node).StackallocToken;
        }

        static internal object GetStackallocType(object node)
        {
            return ((IStackallocInitializer)node).Type;
        }

        static internal object GetStackallocLeftBracket(object node)
        {
            return ((IStackallocInitializer)node).LeftBracketToken;
        }

        static internal object GetStackallocExpression(object node)
        {
            return ((IStackallocInitializer)node).Expression;
        }

        static internal object GetStackallocRightBracket(object node)
        {
            return ((IStackallocInitializer)node).RightBracketToken;
        }
    
    }
}
