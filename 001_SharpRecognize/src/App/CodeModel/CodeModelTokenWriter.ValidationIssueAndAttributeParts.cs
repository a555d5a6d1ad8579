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
            object obj = ((IEnumMemberDeclaration)arg0).Expression;
            return obj;
        }

        /// <summary>
        /// Global attribute sections use IGlobalAttributeSection. Ordinary sections further down
        /// use IAttributeSection, so the two helper sets cannot be swapped.
        /// </summary>
        static internal object GetGlobalAttributeLeftBracket(object arg0)
        {
            object obj = ((IGlobalAttributeSection)arg0).LeftBracketToken;
            return obj;
        }

        static internal object GetGlobalAttributeTarget(object arg0)
        {
            object obj = ((IGlobalAttributeSection)arg0).Target;
            return obj;
        }

        static internal object GetGlobalAttributeComma(object arg0)
        {
            object obj = ((IGlobalAttributeSection)arg0).CommaToken;
            return obj;
        }

        static internal object GetGlobalAttributeRightBracket(object arg0)
        {
            object obj = ((IGlobalAttributeSection)arg0).RightBracketToken;
            return obj;
        }

        /// <summary>
        /// This targets IGlobalAttributeTargetSpecifier, not the global section itself.
        /// </summary>
        static internal object GetGlobalAttributeTargetToken(object arg0)
        {
            object obj = ((IGlobalAttributeTargetSpecifier)arg0).TargetToken;
            return obj;
        }

        static internal object GetGlobalAttributeColon(object arg0)
        {
            object obj = ((IGlobalAttributeTargetSpecifier)arg0).ColonToken;
            return obj;
        }

        static internal object GetAttributeLeftBracket(object arg0)
        {
            object obj = ((IAttributeSection)arg0).LeftBracketToken;
            return obj;
        }

        static internal object GetAttributeComma(object arg0)
        {
            object obj = ((IAttributeSection)arg0).CommaToken;
            return obj;
        }

        static internal object GetAttributeRightBracket(object arg0)
        {
            object obj = ((IAttributeSection)arg0).RightBracketToken;
            return obj;
        }

        /// <summary>
        /// This targets IAttributeTargetSpecifier, the specifier part of an ordinary attribute
        /// section.
        /// </summary>
        static internal object GetAttributeTargetToken(object arg0)
        {
            object obj = ((IAttributeTargetSpecifier)arg0).TargetToken;
            return obj;
        }

        static internal object GetAttributeColon(object arg0)
        {
            object obj = ((IAttributeTargetSpecifier)arg0).ColonToken;
            return obj;
        }

        static internal object GetAttributeName(object arg0)
        {
            object obj = ((IAttribute)arg0).Name;
            return obj;
        }

        static internal object GetAttributeArgumentsLeftParenthesis(object arg0)
        {
            object obj = ((IAttributeArguments)arg0).LeftParenthesisToken;
            return obj;
        }

        static internal object GetAttributeArgumentsRightParenthesis(object arg0)
        {
            object obj = ((IAttributeArguments)arg0).RightParenthesisToken;
            return obj;
        }

        static internal object GetNamedArgumentIdentifier(object arg0)
        {
            object obj = ((INamedArgument)arg0).IdentifierToken;
            return obj;
        }

        static internal object GetNamedArgumentAssign(object arg0)
        {
            object obj = ((INamedArgument)arg0).AssignToken;
            return obj;
        }

        static internal object GetNamedArgumentExpression(object arg0)
        {
            object obj = ((INamedArgument)arg0).Expression;
            return obj;
        }

        static internal object GetUnsafeKeyword(object arg0)
        {
            object obj = ((IUnsafeStatement)arg0).UnsafeToken;
            return obj;
        }

        static internal object GetUnsafeBlock(object arg0)
        {
            object obj = ((IUnsafeStatement)arg0).Block;
            return obj;
        }

        static internal object GetUnmanagedPointerElementType(object arg0)
        {
            object obj = ((IUnmanagedPointerType)arg0).Type;
            return obj;
        }

        static internal object GetUnmanagedPointerAsterisk(object arg0)
        {
            object obj = ((IUnmanagedPointerType)arg0).AsteriskToken;
            return obj;
        }

        static internal object GetVoidPointerVoidToken(object arg0)
        {
            object obj = ((IVoidPointerType)arg0).VoidToken;
            return obj;
        }

        static internal object GetVoidPointerAsterisk(object arg0)
        {
            object obj = ((IVoidPointerType)arg0).AsteriskToken;
            return obj;
        }

        static internal object GetPointerMemberAccessExpression(object arg0)
        {
            object obj = ((IPointerMemberAccess)arg0).Expression;
            return obj;
        }

        static internal object GetPointerMemberAccessPointer(object arg0)
        {
            object obj = ((IPointerMemberAccess)arg0).PointerToken;
            return obj;
        }

        static internal object GetPointerMemberAccessIdentifier(object arg0)
        {
            object obj = ((IPointerMemberAccess)arg0).IdentifierToken;
            return obj;
        }

        static internal object GetSizeofKeyword(object arg0)
        {
            object obj = ((ISizeofExpression)arg0).SizeofToken;
            return obj;
        }

        static internal object GetSizeofLeftParenthesis(object arg0)
        {
            object obj = ((ISizeofExpression)arg0).LeftParenthesisToken;
            return obj;
        }

        static internal object GetSizeofType(object arg0)
        {
            object obj = ((ISizeofExpression)arg0).Type;
            return obj;
        }

        static internal object GetSizeofRightParenthesis(object arg0)
        {
            object obj = ((ISizeofExpression)arg0).RightParenthesisToken;
            return obj;
        }

        static internal object GetPointerIndirectionAsterisk(object arg0)
        {
            object obj = ((IPointerIndirectionExpression)arg0).AsteriskToken;
            return obj;
        }

        static internal object GetPointerIndirectionExpression(object arg0)
        {
            object obj = ((IPointerIndirectionExpression)arg0).Expression;
            return obj;
        }

        static internal object GetAddressofKeyword(object arg0)
        {
            object obj = ((IAddressofExpression)arg0).AddressofToken;
            return obj;
        }

        static internal object GetAddressofExpression(object arg0)
        {
            object obj = ((IAddressofExpression)arg0).Expression;
            return obj;
        }

        static internal object GetFixedKeyword(object arg0)
        {
            object obj = ((IFixedStatement)arg0).FixedToken;
            return obj;
        }

        static internal object GetFixedLeftParenthesis(object arg0)
        {
            object obj = ((IFixedStatement)arg0).LeftParenthesisToken;
            return obj;
        }

        /// <summary>
        /// The fixed statement has both a Type and a Statement. The pointer declarators are reached
        /// through GetFixedPointer* on IFixedPointerDeclarator.
        /// </summary>
        static internal object GetFixedType(object arg0)
        {
            object obj = ((IFixedStatement)arg0).Type;
            return obj;
        }

        static internal object GetFixedRightParenthesis(object arg0)
        {
            object obj = ((IFixedStatement)arg0).RightParenthesisToken;
            return obj;
        }

        static internal object GetFixedStatement(object arg0)
        {
            object obj = ((IFixedStatement)arg0).Statement;
            return obj;
        }

        static internal object GetFixedPointerIdentifier(object arg0)
        {
            object obj = ((IFixedPointerDeclarator)arg0).IdentifierToken;
            return obj;
        }

        static internal object GetFixedPointerAssign(object arg0)
        {
            object obj = ((IFixedPointerDeclarator)arg0).AssignToken;
            return obj;
        }

        static internal object GetFixedPointerInitializer(object arg0)
        {
            object obj = ((IFixedPointerDeclarator)arg0).Initializer;
            return obj;
        }

        /// <summary>
        /// This returns the modifier token collection itself, typed as object, not a copy built
        /// here.
        /// </summary>
        static internal object GetFixedSizeBufferModifiers(object arg0)
        {
            object obj = ((IFixedSizeBufferDeclaration)arg0).ModifierTokens;
            return obj;
        }

        static internal object GetFixedSizeBufferFixedKeyword(object arg0)
        {
            object obj = ((IFixedSizeBufferDeclaration)arg0).FixedToken;
            return obj;
        }

        static internal object GetFixedSizeBufferType(object arg0)
        {
            object obj = ((IFixedSizeBufferDeclaration)arg0).Type;
            return obj;
        }

        static internal object GetFixedSizeBufferSemicolon(object arg0)
        {
            object obj = ((IFixedSizeBufferDeclaration)arg0).SemicolonToken;
            return obj;
        }

        /// <summary>
        /// Declarator members come from IFixedSizeBufferDeclarator, while the helpers above read
        /// the enclosing IFixedSizeBufferDeclaration.
        /// </summary>
        static internal object GetFixedSizeBufferIdentifier(object arg0)
        {
            object obj = ((IFixedSizeBufferDeclarator)arg0).IdentifierToken;
            return obj;
        }

        static internal object GetFixedSizeBufferLeftBracket(object arg0)
        {
            object obj = ((IFixedSizeBufferDeclarator)arg0).LeftBracketToken;
            return obj;
        }

        static internal object GetFixedSizeBufferExpression(object arg0)
        {
            object obj = ((IFixedSizeBufferDeclarator)arg0).Expression;
            return obj;
        }

        static internal object GetFixedSizeBufferRightBracket(object arg0)
        {
            object obj = ((IFixedSizeBufferDeclarator)arg0).RightBracketToken;
            return obj;
        }

        static internal object GetStackallocKeyword(object arg0)
        {
            object obj = ((IStackallocInitializer)arg0).StackallocToken;
            return obj;
        }

        static internal object GetStackallocType(object arg0)
        {
            object obj = ((IStackallocInitializer)arg0).Type;
            return obj;
        }

        static internal object GetStackallocLeftBracket(object arg0)
        {
            object obj = ((IStackallocInitializer)arg0).LeftBracketToken;
            return obj;
        }

        static internal object GetStackallocExpression(object arg0)
        {
            object obj = ((IStackallocInitializer)arg0).Expression;
            return obj;
        }

        static internal object GetStackallocRightBracket(object arg0)
        {
            object obj = ((IStackallocInitializer)arg0).RightBracketToken;
            return obj;
        }
    
    }
}
