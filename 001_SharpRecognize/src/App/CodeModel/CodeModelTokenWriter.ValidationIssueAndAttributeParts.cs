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
            /// The fields are typed as object and cast on read, so a value of the wrong type fails
            /// here with an InvalidCastException rather than when it is stored.
            /// </summary>
            public ICodeModelNode CodeModelNode
            { get { return (ICodeModelNode)codeModelNode; } }

            public string Item
            { get { return (string)item; } }

            public string Message
            { get { return (string)message; } }

            /// <summary>
            /// These hold the node, the issue text and the message handed to the constructor by the
            /// factory methods below.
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
            /// Message for issues that carry no token details. It is read from the localized
            /// resources on every call, not cached.
            /// </summary>
            static internal string GetDefaultMessage()
            {
                return Resources.LocalizedString121();
            }

            /// <summary>
            /// The issue text is passed through unchanged and the default message is attached.
            /// </summary>
            static public ValidationIssue CreateWithMessage(ICodeModelNode codeModelNode, string issue)
            {
                return new ValidationIssue(codeModelNode, issue, GetDefaultMessage());
            }

            /// <summary>
            /// A thin wrapper over string.Format. A null format throws ArgumentNullException, and a
            /// placeholder index above {2} throws FormatException.
            /// </summary>
            static internal string FormatMessage(string arg0, object arg1, object arg2)
            {
                return string.Format(arg0, arg1, arg2);
            }

            /// <summary>
            /// Both token-type factories use this same resource format. They pass the expected type
            /// as argument 0 and the actual type or types as argument 1.
            /// </summary>
            static internal string GetMessageFormat()
            {
                return Resources.LocalizedString122();
            }

            /// <summary>
            /// The TokenType values are boxed and formatted with the enum's ToString, so the
            /// message shows member names, not numbers.
            /// </summary>
            static public ValidationIssue CreateWithTokenTypePair(ICodeModelNode codeModelNode, string issue, TokenType expected, TokenType actual)
            {
                return new ValidationIssue(codeModelNode, issue, FormatMessage(GetMessageFormat(), expected, actual));
            }

            /// <summary>
            /// Builds the same message as CreateWithTokenTypePair but lists several actual types.
            /// An empty sequence leaves argument 1 as an empty string, and a null sequence throws
            /// when the foreach starts.
            /// </summary>
            static public ValidationIssue CreateWithTokenTypeList(ICodeModelNode codeModelNode, string issue, TokenType expected, IEnumerable<TokenType> actuals)
            {
                var sb = new StringBuilder();
                foreach (TokenType actual in actuals) {
                    // The separator goes only between items, so three actual types produce two
                    // separators and no trailing one.
                    if (sb.Length > 0)
                        sb.Append(StringDecoder.DecodeBase64Text("LAAgAA=="));
                    sb.Append(actual);
                }
                // This reads the same resource as GetMessageFormat, directly. The StringBuilder is
                // passed as an object and formatted through its ToString.
                return new ValidationIssue(codeModelNode, issue, string.Format(Resources.LocalizedString122(), expected, sb));
            }
        }

        /// <summary>
        /// Each Get* helper below casts arg0 to one interface and returns one member as object. A
        /// node of another type throws InvalidCastException, a null arg0 throws
        /// NullReferenceException, and a member that is null comes back as null.
        /// </summary>
        static internal object GetEnumMemberExpression(object arg0)
        {
            return ((IEnumMemberDeclaration)arg0).Expression;
        }

        /// <summary>
        /// Global attribute sections use IGlobalAttributeSection. Ordinary sections further down
        /// use IAttributeSection, so the two helper sets cannot be swapped.
        /// </summary>
        static internal object GetGlobalAttributeLeftBracket(object arg0)
        {
            return ((IGlobalAttributeSection)arg0).LeftBracketToken;
        }

        static internal object GetGlobalAttributeTarget(object arg0)
        {
            return ((IGlobalAttributeSection)arg0).Target;
        }

        static internal object GetGlobalAttributeComma(object arg0)
        {
            return ((IGlobalAttributeSection)arg0).CommaToken;
        }

        static internal object GetGlobalAttributeRightBracket(object arg0)
        {
            return ((IGlobalAttributeSection)arg0).RightBracketToken;
        }

        /// <summary>
        /// This targets IGlobalAttributeTargetSpecifier, not the global section itself.
        /// </summary>
        static internal object GetGlobalAttributeTargetToken(object arg0)
        {
            return ((IGlobalAttributeTargetSpecifier)arg0).TargetToken;
        }

        static internal object GetGlobalAttributeColon(object arg0)
        {
            return ((IGlobalAttributeTargetSpecifier)arg0).ColonToken;
        }

        static internal object GetAttributeLeftBracket(object arg0)
        {
            return ((IAttributeSection)arg0).LeftBracketToken;
        }

        static internal object GetAttributeComma(object arg0)
        {
            return ((IAttributeSection)arg0).CommaToken;
        }

        static internal object GetAttributeRightBracket(object arg0)
        {
            return ((IAttributeSection)arg0).RightBracketToken;
        }

        /// <summary>
        /// This targets IAttributeTargetSpecifier, the specifier part of an ordinary attribute
        /// section.
        /// </summary>
        static internal object GetAttributeTargetToken(object arg0)
        {
            return ((IAttributeTargetSpecifier)arg0).TargetToken;
        }

        static internal object GetAttributeColon(object arg0)
        {
            return ((IAttributeTargetSpecifier)arg0).ColonToken;
        }

        static internal object GetAttributeName(object arg0)
        {
            return ((IAttribute)arg0).Name;
        }

        static internal object GetAttributeArgumentsLeftParenthesis(object arg0)
        {
            return ((IAttributeArguments)arg0).LeftParenthesisToken;
        }

        static internal object GetAttributeArgumentsRightParenthesis(object arg0)
        {
            return ((IAttributeArguments)arg0).RightParenthesisToken;
        }

        static internal object GetNamedArgumentIdentifier(object arg0)
        {
            return ((INamedArgument)arg0).IdentifierToken;
        }

        static internal object GetNamedArgumentAssign(object arg0)
        {
            return ((INamedArgument)arg0).AssignToken;
        }

        static internal object GetNamedArgumentExpression(object arg0)
        {
            return ((INamedArgument)arg0).Expression;
        }

        static internal object GetUnsafeKeyword(object arg0)
        {
            return ((IUnsafeStatement)arg0).UnsafeToken;
        }

        static internal object GetUnsafeBlock(object arg0)
        {
            return ((IUnsafeStatement)arg0).Block;
        }

        static internal object GetUnmanagedPointerElementType(object arg0)
        {
            return ((IUnmanagedPointerType)arg0).Type;
        }

        static internal object GetUnmanagedPointerAsterisk(object arg0)
        {
            return ((IUnmanagedPointerType)arg0).AsteriskToken;
        }

        static internal object GetVoidPointerVoidToken(object arg0)
        {
            return ((IVoidPointerType)arg0).VoidToken;
        }

        static internal object GetVoidPointerAsterisk(object arg0)
        {
            return ((IVoidPointerType)arg0).AsteriskToken;
        }

        static internal object GetPointerMemberAccessExpression(object arg0)
        {
            return ((IPointerMemberAccess)arg0).Expression;
        }

        static internal object GetPointerMemberAccessPointer(object arg0)
        {
            return ((IPointerMemberAccess)arg0).PointerToken;
        }

        static internal object GetPointerMemberAccessIdentifier(object arg0)
        {
            return ((IPointerMemberAccess)arg0).IdentifierToken;
        }

        static internal object GetSizeofKeyword(object arg0)
        {
            return ((ISizeofExpression)arg0).SizeofToken;
        }

        static internal object GetSizeofLeftParenthesis(object arg0)
        {
            return ((ISizeofExpression)arg0).LeftParenthesisToken;
        }

        static internal object GetSizeofType(object arg0)
        {
            return ((ISizeofExpression)arg0).Type;
        }

        static internal object GetSizeofRightParenthesis(object arg0)
        {
            return ((ISizeofExpression)arg0).RightParenthesisToken;
        }

        static internal object GetPointerIndirectionAsterisk(object arg0)
        {
            return ((IPointerIndirectionExpression)arg0).AsteriskToken;
        }

        static internal object GetPointerIndirectionExpression(object arg0)
        {
            return ((IPointerIndirectionExpression)arg0).Expression;
        }

        static internal object GetAddressofKeyword(object arg0)
        {
            return ((IAddressofExpression)arg0).AddressofToken;
        }

        static internal object GetAddressofExpression(object arg0)
        {
            return ((IAddressofExpression)arg0).Expression;
        }

        static internal object GetFixedKeyword(object arg0)
        {
            return ((IFixedStatement)arg0).FixedToken;
        }

        static internal object GetFixedLeftParenthesis(object arg0)
        {
            return ((IFixedStatement)arg0).LeftParenthesisToken;
        }

        /// <summary>
        /// The fixed statement has both a Type and a Statement. The pointer declarators are reached
        /// through GetFixedPointer* on IFixedPointerDeclarator.
        /// </summary>
        static internal object GetFixedType(object arg0)
        {
            return ((IFixedStatement)arg0).Type;
        }

        static internal object GetFixedRightParenthesis(object arg0)
        {
            return ((IFixedStatement)arg0).RightParenthesisToken;
        }

        static internal object GetFixedStatement(object arg0)
        {
            return ((IFixedStatement)arg0).Statement;
        }

        static internal object GetFixedPointerIdentifier(object arg0)
        {
            return ((IFixedPointerDeclarator)arg0).IdentifierToken;
        }

        static internal object GetFixedPointerAssign(object arg0)
        {
            return ((IFixedPointerDeclarator)arg0).AssignToken;
        }

        static internal object GetFixedPointerInitializer(object arg0)
        {
            return ((IFixedPointerDeclarator)arg0).Initializer;
        }

        /// <summary>
        /// This returns the modifier token collection itself, typed as object, not a copy built
        /// here.
        /// </summary>
        static internal object GetFixedSizeBufferModifiers(object arg0)
        {
            return ((IFixedSizeBufferDeclaration)arg0).ModifierTokens;
        }

        static internal object GetFixedSizeBufferFixedKeyword(object arg0)
        {
            return ((IFixedSizeBufferDeclaration)arg0).FixedToken;
        }

        static internal object GetFixedSizeBufferType(object arg0)
        {
            return ((IFixedSizeBufferDeclaration)arg0).Type;
        }

        static internal object GetFixedSizeBufferSemicolon(object arg0)
        {
            return ((IFixedSizeBufferDeclaration)arg0).SemicolonToken;
        }

        /// <summary>
        /// Declarator members come from IFixedSizeBufferDeclarator, while the helpers above read
        /// the enclosing IFixedSizeBufferDeclaration.
        /// </summary>
        static internal object GetFixedSizeBufferIdentifier(object arg0)
        {
            return ((IFixedSizeBufferDeclarator)arg0).IdentifierToken;
        }

        static internal object GetFixedSizeBufferLeftBracket(object arg0)
        {
            return ((IFixedSizeBufferDeclarator)arg0).LeftBracketToken;
        }

        static internal object GetFixedSizeBufferExpression(object arg0)
        {
            return ((IFixedSizeBufferDeclarator)arg0).Expression;
        }

        static internal object GetFixedSizeBufferRightBracket(object arg0)
        {
            return ((IFixedSizeBufferDeclarator)arg0).RightBracketToken;
        }

        static internal object GetStackallocKeyword(object arg0)
        {
            return ((IStackallocInitializer)arg0).StackallocToken;
        }

        static internal object GetStackallocType(object arg0)
        {
            return ((IStackallocInitializer)arg0).Type;
        }

        static internal object GetStackallocLeftBracket(object arg0)
        {
            return ((IStackallocInitializer)arg0).LeftBracketToken;
        }

        static internal object GetStackallocExpression(object arg0)
        {
            return ((IStackallocInitializer)arg0).Expression;
        }

        static internal object GetStackallocRightBracket(object arg0)
        {
            return ((IStackallocInitializer)arg0).RightBracketToken;
        }
    
    }
}
